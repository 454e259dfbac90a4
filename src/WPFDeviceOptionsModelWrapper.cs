/*
 * Holds a native device options model wrapper pointer, given at construction, so it can serve as
 * the managed wrapper interface.
 */
using WindowsUI;
using WPFC;

class WPFDeviceOptionsModelWrapper : IWPFDeviceOptionsModelWrapper
{
    private unsafe IDeviceOptionsNativeModelWrapper* m_pNativeModelWrapper;

    #region Construction and destruction

    public unsafe WPFDeviceOptionsModelWrapper(IDeviceOptionsNativeModelWrapper* cppmodelWrapper)
    {
        m_pNativeModelWrapper = cppmodelWrapper;
    }

    #endregion // Construction and destruction
}
