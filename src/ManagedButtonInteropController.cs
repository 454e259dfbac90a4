/*
 * Links a managed button model with a native button controller pointer. Disconnect clears that
 * pointer so the native controller is no longer referenced, and Dispose finishes by suppressing
 * finalization.
 */
using System;
using System.Runtime.InteropServices;



using WindowsUI;

class ManagedButtonInteropController : IManagedButtonController, IDisposable
{
    private ManagedButtonInteropModel mManagedButtonModel;
    private unsafe ClientUI_ButtonBar.ButtonController* mCppController;

    /// <summary>
    /// After this the stored pointer is null, while the managed button model reference is kept.
    /// </summary>
    public unsafe void Disconnect()
    {
        mCppController = null;
    }

    #region Construction and disposal

    public unsafe ManagedButtonInteropController(ManagedButtonInteropModel managedButtonModel, ClientUI_ButtonBar.ButtonController* cppController)
    {
        mManagedButtonModel = managedButtonModel;
        mCppController = cppController;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (!disposing) { System.GC.SuppressFinalize(this); }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
    #endregion // Construction and disposal
}
