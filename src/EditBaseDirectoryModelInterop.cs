/*
 * Holds the native base directory editing model pointer, given at construction, behind the managed
 * wrapper interface.
 */
using WindowsUI;


class EditBaseDirectoryModelInterop : IEditBaseDirectoryManagedModelWrapper
{
    private unsafe IEditBaseDirectoryModelWrapper* mNativeModel;

    #region Construction and disposal

    public unsafe EditBaseDirectoryModelInterop(IEditBaseDirectoryModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
