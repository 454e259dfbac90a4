/*
 * Managed upload model wrapping a native upload model pointer; it also keeps its own started flag,
 * which the constructor sets to false and UploadStarted reports.
 */
using WindowsUI;

class CommonUploadManagedModel : ICommonUploadModel
{
    private unsafe IUploadNativeModel* m_pUploadNativeModel;
    private bool m_uploadStarted;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool UploadStarted()
    {
        return m_uploadStarted;
    }

    #region Construction and disposal

    public unsafe CommonUploadManagedModel(IUploadNativeModel* model)
    {
        m_pUploadNativeModel = model;
        m_uploadStarted = false;
    }

    #endregion // Construction and disposal
}
