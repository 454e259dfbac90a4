/*
 * Keeps managed objects such as WPF windows, dialogs, interop helpers and controllers reachable
 * from native structures: the first eight bytes of each *_sealed_md_ root hold the integer value
 * of a GCHandle. The root types share a lifecycle. A Create call without a source allocates a
 * handle with no target. A Create call with a source allocates a second handle to the source's
 * object. Assign swaps the target in place, Get and Read cast it back, and Release frees the
 * handle and zeroes the slot. Create must run before every other root call and Release after them,
 * because each of those calls rebuilds the GCHandle from the stored value. The remaining methods
 * forward to native or sibling routines, do pointer arithmetic over a vector buffer, or return
 * fixed results for window and MFC hooks.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

internal partial class Module1
{
    #region Interface Methods

    /// <summary>
    /// Binds the sized native delete with Unmanaged and PreserveSig, so the call goes straight to
    /// native code with no HRESULT translation. SuppressUnmanagedCodeSecurity skips the code-access
    /// security stack walk on each call.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static unsafe extern void delete(void* p0, ulong p1);

    /// <summary>
    /// Unsized native delete; FreeObject is the method in this class that calls it.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static unsafe extern void delete(void* p0);
    #endregion

    #region Call Wrappers

    /// <summary>
    /// Neither reads nor releases the storage it is given; the pointer is accepted and ignored.
    /// </summary>
    internal static unsafe void DestroyStorage(std.ad* storage)
    {

    }

    /// <summary>
    /// Like DestroyStorage, ignores its argument entirely; the buffer's contents are left as they
    /// were.
    /// </summary>
    internal static unsafe void DestroyBuffer(std.ae._Bxty* buffer)
    {

    }

    /// <summary>
    /// Returns false for every window without reading it; the U1 marshalling hands native callers a
    /// single-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OnInteropWindowIdle(InteropWindow* window)
    {
        return false;
    }

    /// <summary>
    /// Points an existing window root at a different managed window without allocating; the root
    /// must already hold a live handle from CreateWindowRoot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe Window_sealed_md_* AssignWindow(Window_sealed_md_* root, System.Windows.Window window)
    {

        // The slot is eight bytes wide and holds the handle value that a Create call wrote there
        // as a long.
        IntPtr handlePtr = new IntPtr(*((long*)root));
        // Converting the raw value back to a GCHandle throws InvalidOperationException when the
        // slot is zero, which is its state after ReleaseWindow.
        GCHandle handle = (GCHandle)handlePtr;
            
        // The handle value stays the same, so native code holding this root sees the new window
        // with no write to native memory; the previous window is no longer kept alive by this
        // handle.
        handle.Target = window;
            
        // Returns the same root pointer it received, so the caller can keep using the result as
        // the assigned-to object.
        return root;
                    
    }

    /// <summary>
    /// Frees the handle so the window can be collected, then clears the slot. A second release, or
    /// any Get after this, reads zero and fails in the GCHandle conversion instead of using a freed
    /// handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseWindow(Window_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        // Free needs the handle value, so it must run before the slot is zeroed; once zeroed, the
        // root keeps no trace of the handle.
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Copy form: allocates a new, independent handle to the same window that source references, so
    /// root and source can each be released once without affecting the other.
    /// </summary>
    [SpecialName]
    internal static unsafe Window_sealed_md_* CreateWindowRoot(Window_sealed_md_* root, Window_sealed_md_* source)
    {

        // Source must hold a live handle; its value is only read, and source is not changed.
        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        // Example: if source targets window W, root ends up with a different handle value that
        // also targets W, and releasing source still leaves W reachable through root.
        return root;

    }

    /// <summary>
    /// Default form: GCHandle.Alloc(null) creates a Normal handle with no target, so GetWindow on a
    /// fresh root returns null until AssignWindow sets one.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe Window_sealed_md_* CreateWindowRoot(Window_sealed_md_* root)
    {
        
        // Whatever the root held before is overwritten without being freed, so this must only run
        // on uninitialized or already released storage.
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Reads the pointer stored in the char_buffer's first eight bytes and passes it to
    /// FreeNativeBuffer; the stored pointer itself is left unchanged in the buffer.
    /// </summary>
    internal static unsafe void DestroyCharBuffer(msclr.interop.details.char_buffer*
    buffer)
    {

        FreeNativeBuffer((void*)*((long*)buffer));
        
    }

    /// <summary>
    /// Casts the handle's target to Window. A root that was never assigned yields null, and a
    /// target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Windows.Window GetWindow(Window_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (System.Windows.Window)handle.Target;
        
    }

    /// <summary>
    /// Reinterprets the CalcInteropWindow pointer as an InteropWindow without adjusting it, so the
    /// memory must be laid out as an InteropWindow at that same address; the result comes from
    /// GetWindowEventHandler unchanged.
    /// </summary>
    internal static unsafe long GetCalcEventHandler(CalcInteropWindow* window)
    {
        
        return GetWindowEventHandler((InteropWindow*)window);
    }

    /// <summary>
    /// Returns the current CalcDialog target with no side effects; yields null if nothing has been
    /// assigned.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.CalcDialog GetCalcDialog(CalcDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.Scripting.CalcDialog)handle.Target;

    }

    /// <summary>
    /// Same body as GetCalcDialog, so the two are interchangeable. Neither modifies the handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.CalcDialog ReadCalcDialog(CalcDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.Scripting.CalcDialog)handle.Target;

    }

    /// <summary>
    /// Swaps the CalcDialog held by an existing handle; the root must already hold a live handle,
    /// or the conversion throws.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe CalcDialog_sealed_md_* AssignCalcDialog(CalcDialog_sealed_md_* root, WindowsUI.Scripting.CalcDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the CalcDialog handle and zeroes the slot; must be called exactly once per handle,
    /// because a second call sees zero and throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseCalcDialog(CalcDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Gives root its own handle to source's CalcDialog; the two roots must each be released
    /// separately.
    /// </summary>
    [SpecialName]
    internal static unsafe CalcDialog_sealed_md_* CreateCalcDialogRoot(CalcDialog_sealed_md_* root, CalcDialog_sealed_md_* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    /// <summary>
    /// Starts a CalcDialog root with an empty Normal handle that AssignCalcDialog can fill later.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe CalcDialog_sealed_md_* CreateCalcDialogRoot(CalcDialog_sealed_md_* root)
    {
        
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Returns true for every scripting window, the opposite of OnInteropWindowIdle's fixed false;
    /// the window argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OnScriptingWindowIdle(ScriptingInteropWindow* window)
    {

        return true;

    }

    /// <summary>
    /// Reinterprets the std.ct pointer as std.dd and passes it to gic, the same call
    /// DestroyFixupImpl makes, so both destroy paths end in one routine.
    /// </summary>
    internal static unsafe void DestroyFixup(std.ct* fixup)
    {

        gic((std.dd*)fixup);

    }

    /// <summary>
    /// Frees the EditWorkspace handle and zeroes the slot, after which GetEditWorkspace on this
    /// root throws rather than returning a stale object.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseEditWorkspace(EditWorkspace_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Copy form for EditWorkspace roots: allocates a separate handle to source's target, so the
    /// root owns a handle of its own.
    /// </summary>
    [SpecialName]
    internal static unsafe EditWorkspace_sealed_md_* CreateEditWorkspaceRoot(EditWorkspace_sealed_md_* root, EditWorkspace_sealed_md_* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    /// <summary>
    /// Frees the WindowInteropHelper handle and clears the slot; the helper object itself becomes
    /// collectible once no other handle or reference holds it.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseInteropHelper(WindowInteropHelper_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Duplicates a WindowInteropHelper root by allocating a new handle to the same helper instead
    /// of copying the handle value, which keeps the two releases independent.
    /// </summary>
    [SpecialName]
    internal static unsafe WindowInteropHelper_sealed_md_* CreateInteropHelperRoot(WindowInteropHelper_sealed_md_* root, WindowInteropHelper_sealed_md_* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    /// <summary>
    /// Starts a WindowInteropHelper root with a targetless handle, so GetInteropHelper returns null
    /// on it until a target is set elsewhere.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe WindowInteropHelper_sealed_md_* CreateInteropHelperRoot(WindowInteropHelper_sealed_md_* root)
    {
        
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Frees the FMWindow handle, then writes zero so later reads of this root fail in the GCHandle
    /// conversion.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseFMWindow(FMWindow_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Allocates a fresh handle for root targeting source's FMWindow; source keeps its own handle
    /// unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe FMWindow_sealed_md_* CreateFMWindowRoot(FMWindow_sealed_md_* root, FMWindow_sealed_md_* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    /// <summary>
    /// Starts an FMWindow root with a targetless handle, ready for AssignFMWindow.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe FMWindow_sealed_md_* CreateFMWindowRoot(FMWindow_sealed_md_* root)
    {
        
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Passes the caller's mutex storage unchanged to ghv; no managed state is touched.
    /// </summary>
    internal static unsafe void ConstructMutex(std.mutex* mutex)
    {

        ghv(mutex);

    }

    /// <summary>
    /// Passes the recursive mutex storage unchanged to ghw.
    /// </summary>
    internal static unsafe void ConstructRecursiveMutex(std.recursive_mutex* mutex)
    {

        ghw(mutex);

    }

    /// <summary>
    /// Treats the vector's first eight bytes as the address of its element buffer, with each
    /// element occupying 32 bytes.
    /// </summary>
    internal static unsafe Draco.unistring* VectorElementAt(std.vector* vector, ulong position)
    {

        // Nothing checks position against the element count. The result is the buffer start plus
        // position times 32, so position 2 gives the buffer start plus 64 bytes, and any position
        // past the end points beyond the elements.
        return (Draco.unistring*)((long)(position * 32) + *((long*)vector));

    }

    /// <summary>
    /// Delegates entirely to FreeVectorElements with the same vector pointer.
    /// </summary>
    internal static unsafe void DestroyVector(std.vector* vector)
    {

        FreeVectorElements(vector);

    }

    /// <summary>
    /// Passes the bad_function_call storage unchanged to ghz.
    /// </summary>
    internal static unsafe void ConstructBadFunctionCall(std.bad_function_call* error)
    {

        ghz(error);

    }

    /// <summary>
    /// Returns the EditWorkspace target; requires a root that holds a live handle, or the
    /// conversion throws.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.Scripting.EditWorkspace GetEditWorkspace(EditWorkspace_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.Scripting.EditWorkspace)handle.Target;

    }

    /// <summary>
    /// Returns the WindowInteropHelper target; a root whose handle has no target yields null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Windows.Interop.WindowInteropHelper GetInteropHelper(WindowInteropHelper_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (System.Windows.Interop.WindowInteropHelper)handle.Target;

    }

    /// <summary>
    /// Returns the FMWindow target; a target of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.FMWindow GetFMWindow(FMWindow_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.FMWindow)handle.Target;

    }

    /// <summary>
    /// Forwards the fixup pointer unchanged to gic; DestroyFixup reaches the same call after a
    /// pointer cast.
    /// </summary>
    internal static unsafe void DestroyFixupImpl(std.dd* fixup)
    {

        gic(fixup);

    }

    /// <summary>
    /// Returns a null handler for every window without reading it.
    /// </summary>
    internal static unsafe INativeEventHandler* GetEventHandler(InteropWnd* window)
    {
        return null;
    }

    /// <summary>
    /// Ignores both the subject and the property code; nothing happens on any change notification.
    /// </summary>
    internal static unsafe void OnHudPropertyChanged(HUDNotificationSubjectInterop* subject, int hudUIProperty)
    {

    }
    
    /// <summary>
    /// Returns the ButtonBarSetupUI target of the root's handle, or null if none was set.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ButtonBarSetupUI GetButtonBarSetupUI(ButtonBarSetupUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ButtonBarSetupUI)handle.Target;

    }

    /// <summary>
    /// Frees the ButtonBarSetupUI handle and zeroes the slot; the root must not be read again until
    /// a new handle is stored in it.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseButtonBarSetupUI(ButtonBarSetupUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Returns the ButtonSetupUI target; reading a released root throws InvalidOperationException
    /// in the conversion.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ButtonSetupUI GetButtonSetupUI(ButtonSetupUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ButtonSetupUI)handle.Target;

    }

    /// <summary>
    /// Frees the ButtonSetupUI handle, then zeroes the slot so the stale value cannot be reused.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseButtonSetupUI(ButtonSetupUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Returns the ManagedSegmentsInteropController held by the root's handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ManagedSegmentsInteropController GetSegmentsController(ManagedSegmentsInteropController_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (ManagedSegmentsInteropController)handle.Target;

    }

    /// <summary>
    /// Frees the segments controller handle and clears the slot; call once per handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseSegmentsController(ManagedSegmentsInteropController_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Returns the HUD notification subject as the interface type, so any implementing object can
    /// be stored and retrieved.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.IManagedHUDNotificationSubject GetHudSubject(IManagedHUDNotificationSubject_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.IManagedHUDNotificationSubject)handle.Target;

    }

    /// <summary>
    /// Same body as GetHudSubject; both read the target without changing the handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.IManagedHUDNotificationSubject ReadHudSubject(IManagedHUDNotificationSubject_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.IManagedHUDNotificationSubject)handle.Target;

    }

    /// <summary>
    /// Replaces the HUD subject in the existing handle; any object implementing the interface, or
    /// null, is accepted as the new target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe IManagedHUDNotificationSubject_sealed_md_* AssignHudSubject(IManagedHUDNotificationSubject_sealed_md_* root, WindowsUI.IManagedHUDNotificationSubject subject)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = subject;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the HUD subject handle and zeroes the slot; a second release throws because the slot
    /// then reads zero.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseHudSubject(IManagedHUDNotificationSubject_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Starts a HUD subject root with an empty handle that AssignHudSubject fills later.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe IManagedHUDNotificationSubject_sealed_md_* CreateHudSubjectRoot(IManagedHUDNotificationSubject_sealed_md_* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Copies the first eight bytes of source into target and returns target. Unlike the
    /// Create...Root copy forms, nothing is allocated, so the two locations share one value rather
    /// than each owning a handle.
    /// </summary>
    internal static unsafe std.dp* CopyHandleValue(std.dr* source, std.dp* target)
    {

        *(long*)target = *(long*)source;
        return target;

    }

    /// <summary>
    /// Swaps the FMWindow held by an existing root's handle; the handle value in native memory is
    /// unchanged.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe FMWindow_sealed_md_* AssignFMWindow(FMWindow_sealed_md_* root, WindowsUI.FMWindow window)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = window;
            
        return root;
                    
    }

    /// <summary>
    /// Placement form of delete: its body is empty, so nothing is freed.
    /// </summary>
    internal static unsafe void delete(void* pv, void* placement)
    {
    }
    
    /// <summary>
    /// Returns the BasicAccountAdminUI target, or null if the root has never been assigned.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.BasicAccountAdminUI GetAccountAdminUI(BasicAccountAdminUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.BasicAccountAdminUI)handle.Target;

    }

    /// <summary>
    /// Same body as GetAccountAdminUI; either accessor returns the current target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.BasicAccountAdminUI ReadAccountAdminUI(BasicAccountAdminUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.BasicAccountAdminUI)handle.Target;

    }

    /// <summary>
    /// Points the account-admin root's existing handle at a new dialog; the root must already hold
    /// a live handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe BasicAccountAdminUI_sealed_md_* AssignAccountAdminUI(BasicAccountAdminUI_sealed_md_* root, WindowsUI.BasicAccountAdminUI dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the account-admin handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseAccountAdminUI(BasicAccountAdminUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Copy form: gives root its own handle to the dialog that source references, so each root is
    /// released independently.
    /// </summary>
    [SpecialName]
    internal static unsafe BasicAccountAdminUI_sealed_md_* CreateAccountAdminUIRoot(BasicAccountAdminUI_sealed_md_* root, BasicAccountAdminUI_sealed_md_* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    /// <summary>
    /// Returns a null model for every window; the window pointer is not read.
    /// </summary>
    internal static unsafe IServerFolderNativeModel* GetServerFolderModel(ChangeFolderWnd*
    window)
    {
        return null;
    }
    
    /// <summary>
    /// Returns guz(), the same call every runtime-class getter in this class makes, so all of them
    /// return the same result.
    /// </summary>
    internal static unsafe CRuntimeClass* GetChangeFolderRuntimeClass()
    {
        return guz();
    }
    
    /// <summary>
    /// Ignores the window argument and returns the change-folder type's own message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetChangeFolderMessageMap(ChangeFolderWnd* window)
    {
        return GetChangeFolderThisMessageMap();
    }
    
    /// <summary>
    /// Returns the ChangeFolderDlg target of the root's handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ChangeFolderDlg GetChangeFolderDlg(ChangeFolderDlg_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ChangeFolderDlg)handle.Target;

    }

    /// <summary>
    /// Replaces the ChangeFolderDlg held by the existing handle and returns the same root pointer.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ChangeFolderDlg_sealed_md_* AssignChangeFolderDlg(ChangeFolderDlg_sealed_md_* root, WindowsUI.ChangeFolderDlg dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the ChangeFolderDlg handle, then zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseChangeFolderDlg(ChangeFolderDlg_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Starts a ChangeFolderDlg root with a targetless handle, ready for AssignChangeFolderDlg.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ChangeFolderDlg_sealed_md_* CreateChangeFolderDlgRoot(ChangeFolderDlg_sealed_md_* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Returns the HwndSource target; the cast throws if the handle holds another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Windows.Interop.HwndSource GetHwndSource(HwndSource_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (System.Windows.Interop.HwndSource)handle.Target;

    }

    /// <summary>
    /// Empty override hook: no data is exchanged with the dialog controls.
    /// </summary>
    internal static unsafe void DoDataExchange(CWnd* window, CDataExchange*
    pDX)
    {
    }
    
    /// <summary>
    /// Writes nothing to the dump context.
    /// </summary>
    internal static unsafe void Dump(CObject* obj, CDumpContext* dc)
    {
    }
    
    /// <summary>
    /// Performs no validity checks on the object.
    /// </summary>
    internal static unsafe void AssertValid(CObject* obj)
    {
    }
    
    /// <summary>
    /// Reads and writes nothing through the archive, whichever direction it is in.
    /// </summary>
    internal static unsafe void Serialize(CObject* obj, CArchive* ar)
    {
    }
    
    /// <summary>
    /// Frees the object through the unsized native delete; the pointer must come from the matching
    /// native allocator.
    /// </summary>
    internal static unsafe void FreeObject(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Returns the ConcurrentLoginUI target of the root's handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ConcurrentLoginUI GetConcurrentLoginUI(ConcurrentLoginUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ConcurrentLoginUI)handle.Target;

    }

    /// <summary>
    /// Same body as GetConcurrentLoginUI, with no side effects.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.ConcurrentLoginUI ReadConcurrentLoginUI(ConcurrentLoginUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.ConcurrentLoginUI)handle.Target;

    }

    /// <summary>
    /// Swaps the ConcurrentLoginUI held by the root's existing handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ConcurrentLoginUI_sealed_md_* AssignConcurrentLoginUI(ConcurrentLoginUI_sealed_md_* root, WindowsUI.ConcurrentLoginUI dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the ConcurrentLoginUI handle and zeroes the slot; any later read of this root throws.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseConcurrentLoginUI(ConcurrentLoginUI_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Allocates a separate handle for root to source's login dialog; each root must be released on
    /// its own.
    /// </summary>
    [SpecialName]
    internal static unsafe ConcurrentLoginUI_sealed_md_* CreateConcurrentLoginUIRoot(ConcurrentLoginUI_sealed_md_* root, ConcurrentLoginUI_sealed_md_* source)
    {

        IntPtr handlePtr = new IntPtr(*((long*)source));
        GCHandle handle = (GCHandle)handlePtr;
            
        *((long*)root) = ((IntPtr)GCHandle.Alloc(handle.Target)).ToInt64();
            
        return root;

    }

    /// <summary>
    /// Returns a null model for every camera-still window without reading the window.
    /// </summary>
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetCameraStillModel(CameraStillOptionsInteropWnd* window)
    {
        return null;
    }
    
    /// <summary>
    /// Returns a null model for every camera-video window.
    /// </summary>
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetCameraVideoModel(CameraVideoOptionsInteropWnd* window)
    {
        return null;
    }
    
    /// <summary>
    /// Returns a null model for every microphone window.
    /// </summary>
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetMicrophoneModel(MicrophoneOptionsInteropWnd* window)
    {
        return null;
    }
    
    /// <summary>
    /// Returns a null model for every bar-code window.
    /// </summary>
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetBarCodeModel(BarCodeOptionsInteropWnd* window)
    {
        return null;
    }
    
    /// <summary>
    /// Returns a null model for every signature window.
    /// </summary>
    internal static unsafe IDeviceOptionsNativeModelWrapper*
    GetSignatureModel(SignatureOptionsInteropWnd* window)
    {
        return null;
    }
    
    /// <summary>
    /// Returns the same guz() result as the other runtime-class getters.
    /// </summary>
    internal static unsafe CRuntimeClass* GetCameraStillRuntimeClass()
    {
        return guz();
    }
    
    /// <summary>
    /// Ignores the window and returns the camera-still type's own message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetCameraStillMessageMap(CameraStillOptionsInteropWnd*
    window)
    {
        return GetCameraStillThisMessageMap();
    }
    
    /// <summary>
    /// Shares guz() with the other runtime-class getters.
    /// </summary>
    internal static unsafe CRuntimeClass* GetCameraVideoRuntimeClass()
    {
        return guz();
    }
    
    /// <summary>
    /// Ignores the window and returns the camera-video type's own message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetCameraVideoMessageMap(CameraVideoOptionsInteropWnd*
    window)
    {
        return GetCameraVideoThisMessageMap();
    }
    
    /// <summary>
    /// Shares guz() with the other runtime-class getters.
    /// </summary>
    internal static unsafe CRuntimeClass* GetMicrophoneRuntimeClass()
    {
        return guz();
    }
    
    /// <summary>
    /// Ignores the window and returns the microphone type's own message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMicrophoneMessageMap(MicrophoneOptionsInteropWnd*
    window)
    {
        return GetMicrophoneThisMessageMap();
    }
    
    /// <summary>
    /// Shares guz() with the other runtime-class getters.
    /// </summary>
    internal static unsafe CRuntimeClass* GetBarCodeRuntimeClass()
    {
        return guz();
    }
    
    /// <summary>
    /// Ignores the window and returns the bar-code type's own message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetBarCodeMessageMap(BarCodeOptionsInteropWnd* window)
    {
        return GetBarCodeThisMessageMap();
    }
    
    /// <summary>
    /// Shares guz() with the other runtime-class getters.
    /// </summary>
    internal static unsafe CRuntimeClass* GetSignatureRuntimeClass()
    {
        return guz();
    }
    
    /// <summary>
    /// Ignores the window and returns the signature type's own message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetSignatureMessageMap(SignatureOptionsInteropWnd*
    window)
    {
        return GetSignatureThisMessageMap();
    }
    
    /// <summary>
    /// Returns the signature options dialog held by the root's handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFSignatureOptionsDialog GetSignatureDialog(WPFSignatureOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFSignatureOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Same body as GetSignatureDialog; reading never changes the handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFSignatureOptionsDialog
    ReadSignatureDialog(WPFSignatureOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFSignatureOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Replaces the signature dialog in the existing handle; the root must hold a live handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe WPFSignatureOptionsDialog_sealed_md_* AssignSignatureDialog(WPFSignatureOptionsDialog_sealed_md_* root, WindowsUI.WPFSignatureOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the signature dialog handle and zeroes the slot; release once only.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseSignatureDialog(WPFSignatureOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Starts a signature dialog root with an empty Normal handle, so the getters return null until
    /// a dialog is assigned.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe WPFSignatureOptionsDialog_sealed_md_* CreateSignatureDialogRoot(WPFSignatureOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Returns the bar-code options dialog held by the root's handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFBarCodeOptionsDialog GetBarCodeDialog(WPFBarCodeOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFBarCodeOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Same body as GetBarCodeDialog.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFBarCodeOptionsDialog ReadBarCodeDialog(WPFBarCodeOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFBarCodeOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Replaces the bar-code dialog in the existing handle and returns the root.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe WPFBarCodeOptionsDialog_sealed_md_* AssignBarCodeDialog(WPFBarCodeOptionsDialog_sealed_md_* root, WindowsUI.WPFBarCodeOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the bar-code dialog handle, then clears the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseBarCodeDialog(WPFBarCodeOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Starts a bar-code dialog root with a targetless handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe WPFBarCodeOptionsDialog_sealed_md_* CreateBarCodeDialogRoot(WPFBarCodeOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Returns the microphone options dialog held by the root's handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFMicrophoneOptionsDialog
    GetMicrophoneDialog(WPFMicrophoneOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFMicrophoneOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Same body as GetMicrophoneDialog.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFMicrophoneOptionsDialog
    ReadMicrophoneDialog(WPFMicrophoneOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFMicrophoneOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Replaces the microphone dialog in the existing handle and returns the root.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe WPFMicrophoneOptionsDialog_sealed_md_* AssignMicrophoneDialog(WPFMicrophoneOptionsDialog_sealed_md_* root, WindowsUI.WPFMicrophoneOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the microphone dialog handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseMicrophoneDialog(WPFMicrophoneOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Starts a microphone dialog root with a targetless handle; any prior slot value is
    /// overwritten unfreed.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe WPFMicrophoneOptionsDialog_sealed_md_* CreateMicrophoneDialogRoot(WPFMicrophoneOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Returns the camera-video options dialog held by the root's handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFCameraVideoOptionsDialog
    GetCameraVideoDialog(WPFCameraVideoOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFCameraVideoOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Same body as GetCameraVideoDialog.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFCameraVideoOptionsDialog
    ReadCameraVideoDialog(WPFCameraVideoOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFCameraVideoOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Replaces the camera-video dialog in the existing handle and returns the root.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe WPFCameraVideoOptionsDialog_sealed_md_* AssignCameraVideoDialog(WPFCameraVideoOptionsDialog_sealed_md_* root, WindowsUI.WPFCameraVideoOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the camera-video dialog handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseCameraVideoDialog(WPFCameraVideoOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Starts a camera-video dialog root with a targetless handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe WPFCameraVideoOptionsDialog_sealed_md_* CreateCameraVideoDialogRoot(WPFCameraVideoOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Returns the camera-still options dialog held by the root's handle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFCameraStillOptionsDialog
    GetCameraStillDialog(WPFCameraStillOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFCameraStillOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Same body as GetCameraStillDialog.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WindowsUI.WPFCameraStillOptionsDialog
    ReadCameraStillDialog(WPFCameraStillOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        return (WindowsUI.WPFCameraStillOptionsDialog)handle.Target;

    }

    /// <summary>
    /// Replaces the camera-still dialog in the existing handle and returns the root.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe WPFCameraStillOptionsDialog_sealed_md_* AssignCameraStillDialog(WPFCameraStillOptionsDialog_sealed_md_* root, WindowsUI.WPFCameraStillOptionsDialog dialog)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Target = dialog;
            
        return root;
                    
    }

    /// <summary>
    /// Frees the camera-still dialog handle and zeroes the slot; a second call throws in the
    /// conversion.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseCameraStillDialog(WPFCameraStillOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = new IntPtr(*((long*)root));
        GCHandle handle = (GCHandle)handlePtr;
            
        handle.Free();

        *((long*)root) = 0;
            
    }

    /// <summary>
    /// Starts a camera-still dialog root with a targetless handle, ready for
    /// AssignCameraStillDialog.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe WPFCameraStillOptionsDialog_sealed_md_* CreateCameraStillDialogRoot(WPFCameraStillOptionsDialog_sealed_md_* root)
    {

        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *((long*)root) = handlePtr.ToInt64();
        
        return root;
    }

    /// <summary>
    /// Returns a null model for every dot-control setup window.
    /// </summary>
    internal static unsafe IDotControlSetupNativeModelWrapper*
    GetDotControlSetupModel(DotControlSetupInteropWnd* window)
    {
        return null;
    }
    
    /// <summary>
    /// Returns the same guz() result as every other runtime-class getter in this class.
    /// </summary>
    internal static unsafe CRuntimeClass* GetDotControlSetupRuntimeClass()
    {
        return guz();
    }
    #endregion
}
