/*
 * Holds a native dot control setup model wrapper pointer, given at construction, so it can serve
 * as the managed wrapper interface.
 */
using WindowsUI;


class WPFDotControlSetupModelWrapper : IWPFDotControlSetupModelWrapper
{
    private unsafe IDotControlSetupNativeModelWrapper* m_pNativeModelWrapper;

    #region Construction and destruction

    public unsafe WPFDotControlSetupModelWrapper(IDotControlSetupNativeModelWrapper* cppmodelWrapper)
    {
        m_pNativeModelWrapper = cppmodelWrapper;
    }

    #endregion // Construction and destruction
}
