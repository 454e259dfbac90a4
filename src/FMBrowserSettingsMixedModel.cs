/*
 * Managed facade over a native file browser settings model. Edits to per-file sharing state and
 * hidden flags go straight into the native model, and commitChanges or abortChanges are forwarded
 * to end the edit. The per-file members take an index that is passed on with no range check made
 * here; numberOfFiles supplies the count.
 */
using System.Runtime.InteropServices;



using WindowsUI;

class FMBrowserSettingsMixedModel : IFMBrowserSettingsManagedModel
{
    private unsafe FMBrowserSettingsModel* m_pNativeModel;

    public virtual unsafe void commitChanges()
    {
        NativeMethods.commitChanges(m_pNativeModel);
    }

    public virtual unsafe void abortChanges()
    {
        NativeMethods.abortChanges(m_pNativeModel);
    }

    public virtual unsafe int numberOfFiles()
    {
        return NativeMethods.getNumberOfFiles(m_pNativeModel);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool getIsEditable(int index)
    {
        return NativeMethods.getIsEditable(m_pNativeModel, index);
    }

    /// <summary>
    /// The sharing state is a plain int taken as is from native code; no enum mapping is done here.
    /// </summary>
    public virtual unsafe int getSharingState(int index)
    {
        return NativeMethods.getSharingState(m_pNativeModel, index);
    }

    public virtual unsafe void setSharingState(int index, int state)
    {
        NativeMethods.setSharingState(m_pNativeModel, index, state);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool getFileHidden(int index)
    {
        return NativeMethods.getFileHidden(m_pNativeModel, index);
    }

    /// <summary>
    /// isHidden is marshaled as a one-byte boolean, matching the U1 return of getFileHidden.
    /// </summary>
    public virtual unsafe void setFileHidden(int index, [MarshalAs(UnmanagedType.U1)] bool isHidden)
    {
        NativeMethods.setFileHidden(m_pNativeModel, index, isHidden);
    }

    #region Construction and destruction

    public unsafe FMBrowserSettingsMixedModel(FMBrowserSettingsModel* model)
    {
        m_pNativeModel = model;
    }
    #endregion // Construction and destruction
}
