/*
 * Holds a native server folder model pointer, given at construction, behind the managed folder
 * model interface.
 */
using WindowsUI;


class ServerFolderManagedModel : IServerFolderModel
{
    private unsafe IServerFolderNativeModel* m_pFolderNativeModel;

    #region Construction and disposal

    public unsafe ServerFolderManagedModel(IServerFolderNativeModel* model)
    {
        m_pFolderNativeModel = model;
    }

    #endregion // Construction and disposal
}
