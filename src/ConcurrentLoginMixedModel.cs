/*
 * Keeps pointers to a native concurrent login model and a native OAuth login model, both supplied
 * together through the constructor.
 */
using WindowsUI;

class ConcurrentLoginMixedModel : IConcurrentLoginManagedModel
{
    private unsafe IConcurrentLoginModel* m_pConcurrentLoginNativeModel;
    private unsafe IOAuthLoginModel* m_pOAuthModel;

    #region Construction and disposal

    public unsafe ConcurrentLoginMixedModel(IConcurrentLoginModel* model, IOAuthLoginModel* oAuthModel)
    {
        m_pConcurrentLoginNativeModel = model;
        m_pOAuthModel = oAuthModel;
    }

    #endregion // Construction and disposal
}
