/*
 * OAuth login model over a native OAuth model. The provider count comes from native code, while
 * the show-default flag lives only in managed state and starts false.
 */
using WindowsUI;


partial class OAuthLoginMixedModel : IOAuthLoginManagedModel
{
    private unsafe IOAuthLoginModel* m_pOAuthModel;
    private bool m_showDefaultOAuthProviders;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool GetShowDefaultOAuthProviders()
    {
        return m_showDefaultOAuthProviders;
    }

    public virtual void SetShowDefaultOAuthProviders([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show)
    {
        m_showDefaultOAuthProviders = show;
    }

    /// <summary>
    /// Falls back to the flag only when native code reports no providers: 3 providers give 3, while
    /// 0 providers give 1 with the flag on and 0 with it off.
    /// </summary>
    public virtual uint GetNumberOfOAuthIcons()
    {
        uint numProviders = GetNumberOfOAuthProviders();
        if (numProviders == 0)
        {
            numProviders = m_showDefaultOAuthProviders ? 1u : 0;
        }
        return numProviders;
    }

    public virtual unsafe uint GetNumberOfOAuthProviders()
    {
        return NativeMethods.getNumberOfOAuthProviders(m_pOAuthModel);
    }

    #region Construction and disposal

    public unsafe OAuthLoginMixedModel(IOAuthLoginModel* oAuthModel)
    {
        m_pOAuthModel = oAuthModel;
        m_showDefaultOAuthProviders = false;
    }

    #endregion // Construction and disposal
}
