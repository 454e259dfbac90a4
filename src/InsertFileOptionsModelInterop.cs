/*
 * Holds the native insert file options model pointer, given at construction, behind the managed
 * wrapper interface.
 */
using WindowsUI;

class InsertFileOptionsModelInterop : IInsertFileOptionsManagedModelWrapper
{
    private unsafe IInsertFileOptionsModelWrapper* mNativeModel;

    #region Construction and disposal

    public unsafe InsertFileOptionsModelInterop(IInsertFileOptionsModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
