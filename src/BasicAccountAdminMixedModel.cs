/*
 * Managed adapter for an account administration model held in native memory: each interface method
 * forwards to a NativeMethods call with the pointer stored at construction. That pointer is
 * dereferenced on every call, so the native model must stay alive as long as this object is used.
 */
using System.Runtime.InteropServices;



using WindowsUI;

class BasicAccountAdminMixedModel : IBasicAccountAdminManagedModel
{
    private unsafe BasicAccountAdminModel* m_pBasicAccountAdminNativeModel;

    /// <summary>
    /// U1 marshals the result as a one-byte boolean at the native boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool HasUserMadeChanges()
    {
        return NativeMethods.hasUserMadeChanges(m_pBasicAccountAdminNativeModel);
    }

    public override unsafe int CommitAll()
    {
        return NativeMethods.commitAll(m_pBasicAccountAdminNativeModel);
    }

    public override unsafe void AbortAll()
    {
        NativeMethods.abortAll(m_pBasicAccountAdminNativeModel);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool MoveAccountItem(int src, int dest)
    {
        // src and dest are passed unchanged, and the returned flag comes straight from the native
        // move.
        return NativeMethods.moveAccountItem(m_pBasicAccountAdminNativeModel, src, dest);
    }

    #region Construction and disposal

    public unsafe BasicAccountAdminMixedModel(BasicAccountAdminModel* model)
    {
        m_pBasicAccountAdminNativeModel = model;
    }

    #endregion // Construction and disposal
}
