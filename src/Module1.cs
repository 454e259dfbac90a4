using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

internal partial class Module1
{
    #region Interface Methods

    [System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static unsafe extern void delete(void* p0, ulong p1);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static unsafe extern void delete(void* p0);
    #endregion

    #region Call Wrappers

    internal static unsafe void DestroyStorage(std.ad* storage)
    {

    }

    internal static unsafe void DestroyBuffer(std.ae._Bxty* buffer)
    {

    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OnInteropWindowIdle(InteropWindow* window)
    {
        return 0 != 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe bv* AssignWindow(bv* root, System.Windows.Window window)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = window;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseWindow(bv* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SpecialName]
    internal static unsafe bv* CreateWindowRoot(bv* root, bv* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe bv* CreateWindowRoot(bv* root)
    {
        
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    internal static unsafe void ReleaseAutoRoot(msclr.interop.details.bw*
    root)
    {

        ill((void*)*((long*)root));
        
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Window GetWindow(bv* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (System.Windows.Window)handle.Target;
        
    }

    internal static unsafe long GetCalcEventHandler(CalcInteropWindow* window)
    {
        
        return guu((InteropWindow*)window);
    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.CalcDialog GetCalcDialog(cp* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.Scripting.CalcDialog)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.CalcDialog ReadCalcDialog(cp* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.Scripting.CalcDialog)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe cp* AssignCalcDialog(cp* root, WindowsUI.Scripting.CalcDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseCalcDialog(cp* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SpecialName]
    internal static unsafe cp* CreateCalcDialogRoot(cp* root, cp* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe cp* CreateCalcDialogRoot(cp* root)
    {
        
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OnScriptingWindowIdle(ScriptingInteropWindow* window)
    {

        return true;

    }

    internal static unsafe void DestroyFixup(std.ct* fixup)
    {

        gic((std.dd*)fixup);

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseEditWorkspace(cu* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SpecialName]
    internal static unsafe cu* CreateEditWorkspaceRoot(cu* root, cu* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseInteropHelper(cv* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SpecialName]
    internal static unsafe cv* CreateInteropHelperRoot(cv* root, cv* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe cv* CreateInteropHelperRoot(cv* root)
    {
        
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseFMWindow(cw* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SpecialName]
    internal static unsafe cw* CreateFMWindowRoot(cw* root, cw* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe cw* CreateFMWindowRoot(cw* root)
    {
        
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    internal static unsafe void ConstructMutex(std.co* mutex)
    {

        ghv(mutex);

    }

    internal static unsafe void ConstructRecursiveMutex(std.cn* mutex)
    {

        ghw(mutex);

    }

    internal static unsafe Draco.unistring* VectorElementAt(std.bs* vector, ulong _Pos)
    {

        return (Draco.unistring*)((long)((ulong)_Pos * 32) + *((long*)vector));

    }

    internal static unsafe void DestroyVector(std.bs* vector)
    {

        ghy(vector);

    }

    internal static unsafe void ConstructBadFunctionCall(std.cz* error)
    {

        ghz(error);

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.EditWorkspace GetEditWorkspace(cu* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.Scripting.EditWorkspace)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Interop.WindowInteropHelper GetInteropHelper(cv* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (System.Windows.Interop.WindowInteropHelper)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.FMWindow GetFMWindow(cw* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.FMWindow)handle.Target;

    }

    internal static unsafe void DestroyFixupImpl(std.dd* fixup)
    {

        gic(fixup);

    }

    internal static unsafe INativeEventHandler* GetEventHandler(InteropWnd* window)
    {
        return null;
    }

    internal static unsafe void OnHudPropertyChanged(HUDNotificationSubjectInterop* subject, int hudUIProperty)
    {

    }
    
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ButtonBarSetupUI GetButtonBarSetupUI(dk* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ButtonBarSetupUI)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseButtonBarSetupUI(dk* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ButtonSetupUI GetButtonSetupUI(dl* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ButtonSetupUI)handle.Target;

    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseButtonSetupUI(dl* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SecuritySafeCritical]
    internal static unsafe ManagedSegmentsInteropController GetSegmentsController(dm* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (ManagedSegmentsInteropController)handle.Target;

    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseSegmentsController(dm* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.IManagedHUDNotificationSubject GetHudSubject(dn* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.IManagedHUDNotificationSubject)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.IManagedHUDNotificationSubject ReadHudSubject(dn* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.IManagedHUDNotificationSubject)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe dn* AssignHudSubject(dn* root, WindowsUI.IManagedHUDNotificationSubject subject)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = subject;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseHudSubject(dn* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe dn* CreateHudSubjectRoot(dn* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    internal static unsafe std.dp* CopyHandleValue(std.dr* source, std.dp* target)
    {

        *(long*)target = *(long*)source;
        return target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe cw* AssignFMWindow(cw* root, WindowsUI.FMWindow window)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = window;
            
        return root;
                    
    }

    internal static unsafe void delete(void* pv, void* placement)
    {
    }
    
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.BasicAccountAdminUI GetAccountAdminUI(dz* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.BasicAccountAdminUI)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.BasicAccountAdminUI ReadAccountAdminUI(dz* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.BasicAccountAdminUI)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe dz* AssignAccountAdminUI(dz* root, WindowsUI.BasicAccountAdminUI dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseAccountAdminUI(dz* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SpecialName]
    internal static unsafe dz* CreateAccountAdminUIRoot(dz* root, dz* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    internal static unsafe IServerFolderNativeModel* GetServerFolderModel(ChangeFolderWnd*
    window)
    {
        return null;
    }
    
    internal static unsafe CRuntimeClass* GetChangeFolderRuntimeClass()
    {
        return guz();
    }
    
    internal static unsafe AFX_MSGMAP* GetChangeFolderMessageMap(ChangeFolderWnd* window)
    {
        return gkp();
    }
    
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ChangeFolderDlg GetChangeFolderDlg(ea* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ChangeFolderDlg)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ea* AssignChangeFolderDlg(ea* root, WindowsUI.ChangeFolderDlg dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseChangeFolderDlg(ea* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ea* CreateChangeFolderDlgRoot(ea* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Interop.HwndSource GetHwndSource(ec* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (System.Windows.Interop.HwndSource)handle.Target;

    }

    internal static unsafe void DoDataExchange(CWnd* window, CDataExchange*
    pDX)
    {
    }
    
    internal static unsafe void Dump(CObject* obj, CDumpContext* dc)
    {
    }
    
    internal static unsafe void AssertValid(CObject* obj)
    {
    }
    
    internal static unsafe void Serialize(CObject* obj, CArchive* ar)
    {
    }
    
    internal static unsafe void FreeObject(void* p)
    {
        delete(p);
    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ConcurrentLoginUI GetConcurrentLoginUI(eh* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ConcurrentLoginUI)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ConcurrentLoginUI ReadConcurrentLoginUI(eh* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ConcurrentLoginUI)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe eh* AssignConcurrentLoginUI(eh* root, WindowsUI.ConcurrentLoginUI dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseConcurrentLoginUI(eh* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SpecialName]
    internal static unsafe eh* CreateConcurrentLoginUIRoot(eh* root, eh* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetCameraStillModel(CameraStillOptionsInteropWnd* window)
    {
        return null;
    }
    
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetCameraVideoModel(CameraVideoOptionsInteropWnd* window)
    {
        return null;
    }
    
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetMicrophoneModel(MicrophoneOptionsInteropWnd* window)
    {
        return null;
    }
    
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetBarCodeModel(BarCodeOptionsInteropWnd* window)
    {
        return null;
    }
    
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetSignatureModel(SignatureOptionsInteropWnd* window)
    {
        return null;
    }
    
    internal static unsafe CRuntimeClass* GetCameraStillRuntimeClass()
    {
        return guz();
    }
    
    internal static unsafe AFX_MSGMAP* GetCameraStillMessageMap(CameraStillOptionsInteropWnd*
    window)
    {
        return gno();
    }
    
    internal static unsafe CRuntimeClass* GetCameraVideoRuntimeClass()
    {
        return guz();
    }
    
    internal static unsafe AFX_MSGMAP* GetCameraVideoMessageMap(CameraVideoOptionsInteropWnd*
    window)
    {
        return gnw();
    }
    
    internal static unsafe CRuntimeClass* GetMicrophoneRuntimeClass()
    {
        return guz();
    }
    
    internal static unsafe AFX_MSGMAP* GetMicrophoneMessageMap(MicrophoneOptionsInteropWnd*
    window)
    {
        return goe();
    }
    
    internal static unsafe CRuntimeClass* GetBarCodeRuntimeClass()
    {
        return guz();
    }
    
    internal static unsafe AFX_MSGMAP* GetBarCodeMessageMap(BarCodeOptionsInteropWnd* window)
    {
        return gom();
    }
    
    internal static unsafe CRuntimeClass* GetSignatureRuntimeClass()
    {
        return guz();
    }
    
    internal static unsafe AFX_MSGMAP* GetSignatureMessageMap(SignatureOptionsInteropWnd*
    window)
    {
        return gou();
    }
    
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFSignatureOptionsDialog GetSignatureDialog(el* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFSignatureOptionsDialog)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFSignatureOptionsDialog
    ReadSignatureDialog(el* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFSignatureOptionsDialog)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe el* AssignSignatureDialog(el* root, WindowsUI.WPFSignatureOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseSignatureDialog(el* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe el* CreateSignatureDialogRoot(el* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFBarCodeOptionsDialog GetBarCodeDialog(em* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFBarCodeOptionsDialog)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFBarCodeOptionsDialog ReadBarCodeDialog(em* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFBarCodeOptionsDialog)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe em* AssignBarCodeDialog(em* root, WindowsUI.WPFBarCodeOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseBarCodeDialog(em* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe em* CreateBarCodeDialogRoot(em* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFMicrophoneOptionsDialog
    GetMicrophoneDialog(en* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFMicrophoneOptionsDialog)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFMicrophoneOptionsDialog
    ReadMicrophoneDialog(en* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFMicrophoneOptionsDialog)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe en* AssignMicrophoneDialog(en* root, WindowsUI.WPFMicrophoneOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseMicrophoneDialog(en* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe en* CreateMicrophoneDialogRoot(en* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFCameraVideoOptionsDialog
    GetCameraVideoDialog(eo* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFCameraVideoOptionsDialog)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFCameraVideoOptionsDialog
    ReadCameraVideoDialog(eo* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFCameraVideoOptionsDialog)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe eo* AssignCameraVideoDialog(eo* root, WindowsUI.WPFCameraVideoOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseCameraVideoDialog(eo* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe eo* CreateCameraVideoDialogRoot(eo* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFCameraStillOptionsDialog
    GetCameraStillDialog(ep* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFCameraStillOptionsDialog)handle.Target;

    }

    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFCameraStillOptionsDialog
    ReadCameraStillDialog(ep* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFCameraStillOptionsDialog)handle.Target;

    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ep* AssignCameraStillDialog(ep* root, WindowsUI.WPFCameraStillOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseCameraStillDialog(ep* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ep* CreateCameraStillDialogRoot(ep* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    internal static unsafe IDotControlSetupNativeModelWrapper*
    GetDotControlSetupModel(DotControlSetupInteropWnd* window)
    {
        return null;
    }
    
    internal static unsafe CRuntimeClass* GetDotControlSetupRuntimeClass()
    {
        return guz();
    }
    #endregion
}
