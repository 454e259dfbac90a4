/*
 * Holds the native custom device guide size model pointer, given at construction, behind the
 * managed wrapper interface.
 */
using WindowsUI;


class CustomDeviceGuideSizeModelInterop : ICustomDeviceGuideSizeManagedModelWrapper
{
    private unsafe ICustomDeviceGuideSizeModelWrapper* mNativeModel;

    #region Construction and disposal

    public unsafe CustomDeviceGuideSizeModelInterop(ICustomDeviceGuideSizeModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
