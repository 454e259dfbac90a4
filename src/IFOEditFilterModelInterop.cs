/*
 * Holds a native edit filter model pointer, given at construction, behind the managed filter
 * wrapper interface.
 */
using WindowsUI;


class IFOEditFilterModelInterop : IIFOFilterManagedModelWrapper
{
    private unsafe IIFOEditFilterModelWrapper* mNativeModel;

    #region Construction and disposal

    public unsafe IFOEditFilterModelInterop(IIFOEditFilterModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
