/*
 * Holds a native new-password model pointer, given at construction, so it can serve as the managed
 * model interface.
 */
using WindowsUI;

class EARNewPasswordMixedModel : IEARNewPasswordManagedModel
{
    private unsafe IEARNewPasswordNativeModel* m_pEARNewPasswordNativeModel;

    #region Construction and disposal

    public unsafe EARNewPasswordMixedModel(IEARNewPasswordNativeModel* model)
    {
        m_pEARNewPasswordNativeModel = model;
    }
    #endregion // Construction and disposal
}
