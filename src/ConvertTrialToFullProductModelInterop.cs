/*
 * Wraps a native pointer for the trial-to-full-product conversion model so it can be used through
 * the managed wrapper interface.
 */
using WindowsUI;


class ConvertTrialToFullProductModelInterop : IConvertTrialToFullProductManagedModelWrapper
{
    private unsafe IConvertTrialToFullProductModelWrapper* mNativeModel;

    #region Construction and disposal

    public unsafe ConvertTrialToFullProductModelInterop(IConvertTrialToFullProductModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
