/*
 * Holds the native generic list message box model pointer, given at construction, behind the
 * managed wrapper interface.
 */
using WindowsUI;


class GenericListMessageBoxModelInterop : IGenericListMessageBoxManagedModelWrapper
{
    private unsafe IGenericListMessageBoxModelWrapper* mNativeModel;

    #region Construction and disposal

    public unsafe GenericListMessageBoxModelInterop(IGenericListMessageBoxModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
