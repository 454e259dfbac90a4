/*
 * Bridges native window objects and the managed WPF objects they drive. Most regions follow one
 * pattern: a native holder struct whose first 8 bytes store the value of a GCHandle. Create…Root
 * allocates that handle, Assign… points it at a managed object, Get…/Read… return its target cast
 * to the expected type, and Release… frees it and zeroes the slot. Calls must therefore go Create,
 * then any number of Assign and Get calls, then exactly one Release. Around this pattern sit
 * per-window message-map and runtime-class getters, a WPF dialog-code hook, word copies and
 * forwarders between native structs, and the thread culture, TLS and app-services setup that Main
 * uses.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using WindowsUI;
using WindowsUI.LayoutObjectTree;
using WindowsUI.ManageLayouts;
using Scripting = WindowsUI.Scripting;

internal partial class Module1
{
    /// <summary>
    /// The window pointer is never read. The map comes only from GetDotControlSetupThisMessageMap,
    /// so what that routine returns is what every DotControlSetup window gets.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetDotControlSetupMessageMap(DotControlSetupInteropWnd* a) =>
        GetDotControlSetupThisMessageMap();

    #region DotControlSetupInterop


    /// <summary>
    /// Returns the target of the GCHandle whose value sits at offset 0 of the holder, cast to
    /// WPFDotControlSetupDialog. A holder that was created but never assigned gives null. A zeroed
    /// slot, as ReleaseDotControlSetupDialog leaves it, makes the handle conversion throw
    /// InvalidOperationException. A target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe WPFDotControlSetupDialog GetDotControlSetupDialog(DotControlSetupInterop_sealed_md_* a)
    {
        // The slot is always read as a full 8-byte Int64, so the native holder reserves 8 bytes
        // for the handle value on any bitness.
        var ptr = (IntPtr)(*(Int64*)a);
        // This conversion only rebuilds the GCHandle struct from its value through
        // GCHandle.FromIntPtr. It allocates nothing and changes no ownership.
        var gch = (GCHandle)ptr;
        return (WPFDotControlSetupDialog)gch.Target;
    }


    /// <summary>
    /// Has the same body as GetDotControlSetupDialog. It changes neither the slot nor the handle,
    /// so it may be called any number of times between Create and Release.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe WPFDotControlSetupDialog ReadDotControlSetupDialog(DotControlSetupInterop_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (WPFDotControlSetupDialog)gch.Target;
    }


    /// <summary>
    /// Retargets the holder's existing handle instead of allocating a new one, so the slot value
    /// stays the same and later reads see t. The holder must already have a handle from
    /// CreateDotControlSetupDialogRoot. A null t empties the target but keeps the handle allocated.
    /// The holder is returned so calls can be chained.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe DotControlSetupInterop_sealed_md_* AssignDotControlSetupDialog(DotControlSetupInterop_sealed_md_* a, WPFDotControlSetupDialog t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        // The handle is a Normal one, so t cannot be collected while it is the target.
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Frees the handle and then writes 0 into the slot. Any later Get, Read, Assign or Release on
    /// this holder converts a zero value and throws InvalidOperationException, so each holder is
    /// released exactly once.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe void ReleaseDotControlSetupDialog(DotControlSetupInterop_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Stores a fresh handle in the slot, overwriting the previous value without freeing it. It is
    /// therefore called once per holder, before any Assign or Get.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe DotControlSetupInterop_sealed_md_* CreateDotControlSetupDialogRoot(DotControlSetupInterop_sealed_md_* a)
    {
        IntPtr ptr;
        // GCHandle.Alloc(null) yields a Normal handle with a null Target, which stays null until
        // an Assign call sets one.
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion



    internal static unsafe IEARNewPasswordNativeModel* GetEARNewPasswordModel(EARNewPasswordWnd* a) =>
        null;

    /// <summary>
    /// The runtime class comes from guz(). The EAROpen, FieldPicker, HostedTagAlert, LayoutBuilder
    /// and ServerUpload getters below call the same routine.
    /// </summary>
    internal static unsafe CRuntimeClass* GetEARNewPasswordRuntimeClass() => guz();

    /// <summary>
    /// As for DotControlSetup, the window argument plays no part in choosing the map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetEARNewPasswordMessageMap(EARNewPasswordWnd* a) =>
        GetEARNewPasswordThisMessageMap();

    #region EARNewPassword

    /// <summary>
    /// Uses the DotControlSetup slot layout and failure cases, with the target cast to
    /// EARNewPasswordUI.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe EARNewPasswordUI GetEARNewPasswordUI(EARNewPasswordUI_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (EARNewPasswordUI)gch.Target;
    }


    /// <summary>
    /// Points the holder's one handle at t. Passing null empties the handle without freeing it.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe EARNewPasswordUI_sealed_md_* AssignEARNewPasswordUI(EARNewPasswordUI_sealed_md_* a, EARNewPasswordUI t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }

    /// <summary>
    /// Runs once, after the holder's last use. Because it zeroes the slot, a later call fails at
    /// the handle conversion instead of reaching a freed handle.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe void ReleaseEARNewPasswordUI(EARNewPasswordUI_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Gives the holder its handle with a null target. Later Assign calls reuse this handle instead
    /// of allocating new ones.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe EARNewPasswordUI_sealed_md_* CreateEARNewPasswordUIRoot(EARNewPasswordUI_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion

    internal static unsafe IEAROpenNativeModel* GetEAROpenModel(EAROpenWnd* a) =>
        null;

    internal static unsafe CRuntimeClass* GetEAROpenRuntimeClass() => guz();


    /// <summary>
    /// The map depends only on GetEAROpenThisMessageMap, not on the window passed in.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetEAROpenMessageMap(EAROpenWnd* a) =>
        GetEAROpenThisMessageMap();

    #region EAROpen

    /// <summary>
    /// Casts the holder's handle target to EAROpenUI. It gives null before the first Assign and
    /// throws once the slot has been zeroed.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe EAROpenUI GetEAROpenUI(EAROpenUI_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (EAROpenUI)gch.Target;
    }


    /// <summary>
    /// Changes only what the existing handle refers to. The slot value is kept, so other code
    /// holding this struct sees the new EAROpenUI.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe EAROpenUI_sealed_md_* AssignEAROpenUI(EAROpenUI_sealed_md_* a, EAROpenUI t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }

    /// <summary>
    /// Frees the EAROpenUI handle and clears the slot to 0.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe void ReleaseEAROpenUI(EAROpenUI_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Must come first for each EAROpenUI holder; it overwrites the slot without looking at it.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe EAROpenUI_sealed_md_* CreateEAROpenUIRoot(EAROpenUI_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion



    internal static unsafe IFieldPickerMixedModel* GetFieldPickerModel(FieldPickerWnd* a) =>
        null;

    internal static unsafe CRuntimeClass* GetFieldPickerRuntimeClass() => guz();


    /// <summary>
    /// The field-picker window pointer is ignored when the map is chosen.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetFieldPickerMessageMap(FieldPickerWnd* a) =>
        GetFieldPickerThisMessageMap();

    #region FieldPicker


    /// <summary>
    /// Returns the FieldPicker held by the holder's handle, or null if none has been assigned yet.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe FieldPicker GetFieldPicker(FieldPicker_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (FieldPicker)gch.Target;
    }


    /// <summary>
    /// Same read as GetFieldPicker, leaving the holder untouched.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe FieldPicker ReadFieldPicker(FieldPicker_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (FieldPicker)gch.Target;
    }


    /// <summary>
    /// Replaces the FieldPicker target. The old target stops being held by this handle and may be
    /// collected if nothing else references it.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe FieldPicker_sealed_md_* AssignFieldPicker(FieldPicker_sealed_md_* a, FieldPicker t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// After this call the FieldPicker holder holds 0 and must not be read again.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe void ReleaseFieldPicker(FieldPicker_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Allocates the FieldPicker holder's single handle, initially empty.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe FieldPicker_sealed_md_* CreateFieldPickerRoot(FieldPicker_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion



    internal static unsafe IClearTagNativeSetter* GetClearTagSetter(HostedTagAlertWnd* a) =>
        null;


    /// <summary>
    /// Shares guz() with the other dialog windows.
    /// </summary>
    internal static unsafe CRuntimeClass* GetHostedTagAlertRuntimeClass() => guz();

    /// <summary>
    /// The HostedTagAlert window argument is not read.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetHostedTagAlertMessageMap(HostedTagAlertWnd* a) =>
        GetHostedTagAlertThisMessageMap();

    #region HostedTagAlert


    /// <summary>
    /// Casts the handle target to HostedTagAlertUI, with the same null, zero-slot and wrong-type
    /// outcomes as the other getters.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe HostedTagAlertUI GetHostedTagAlertUI(HostedTagAlertUI_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (HostedTagAlertUI)gch.Target;
    }


    /// <summary>
    /// Sets the HostedTagAlertUI target on the already created handle.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe HostedTagAlertUI_sealed_md_* AssignHostedTagAlertUI(HostedTagAlertUI_sealed_md_* a, HostedTagAlertUI t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Releases the HostedTagAlertUI handle exactly once and zeroes the slot.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe void ReleaseHostedTagAlertUI(HostedTagAlertUI_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Creates the empty handle that later HostedTagAlertUI assignments fill.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe HostedTagAlertUI_sealed_md_* CreateHostedTagAlertUIRoot(HostedTagAlertUI_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion

    #region InteropWindow

    /// <summary>
    /// Gives the WindowInteropHelper the holder refers to. It throws if the slot was never given a
    /// handle value.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe WindowInteropHelper ReadInteropHelper(WindowInteropHelper_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (WindowInteropHelper)gch.Target;
    }


    /// <summary>
    /// Needs a handle already stored in the slot, because it only retargets that handle.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe WindowInteropHelper_sealed_md_* AssignInteropHelper(WindowInteropHelper_sealed_md_* a, WindowInteropHelper t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Reads the FMWindow target of the holder's handle. A target that is not an FMWindow throws
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe FMWindow ReadFMWindow(FMWindow_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (FMWindow)gch.Target;
    }


    /// <summary>
    /// Writes the static FMWindow.appKeyGetter, which every FMWindow shares. Each call replaces the
    /// previous InteropAppServices built around the given pointer. Main calls it once, before any
    /// settings model is built.
    /// </summary>
    internal static unsafe void SetInteropAppServices(CAppServices* cAppServices)
    {
        FMWindow.appKeyGetter = new InteropAppServices(cAppServices);
    }


    /// <summary>
    /// The cast is to the base Window type, so a holder targeting any Window subclass reads
    /// successfully.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe System.Windows.Window ReadWindow(Window_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        return (System.Windows.Window)gch.Target;
    }


    /// <summary>
    /// Has the HwndSourceHook signature, so it can be attached to an HwndSource with AddHook.
    /// </summary>
    internal static IntPtr DialogCodeHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
        const int WM_GETDLGCODE = 0x0087;
        switch (msg)
        {
            // Setting handled tells WPF to return this value to Windows and skip later hooks and
            // the default window procedure. The value returned is 0x0087, the message constant
            // itself.
            case WM_GETDLGCODE:
                handled = true;
                return new IntPtr(WM_GETDLGCODE);

            // For every other message, handled keeps the value WPF passed in and the zero return
            // is ignored, so processing continues as if no hook were present.
            default: break;
        }
        return IntPtr.Zero;
    }


    /// <summary>
    /// Comes from ipf(), unlike the dialog windows above, which use guz().
    /// </summary>
    internal static unsafe CRuntimeClass* GetInteropWndRuntimeClass() => ipf();

    /// <summary>
    /// The InteropWnd argument is ignored, as in the other message-map getters.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetInteropWndMessageMap(InteropWnd* a) =>
        GetInteropWndThisMessageMap();

    #endregion

    #region LayoutBuilder


    /// <summary>
    /// Retargets the HwndSource holder's handle. The holder must first go through
    /// CreateHwndSourceRoot.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe HwndSource_sealed_md_* AssignHwndSource(HwndSource_sealed_md_* a, HwndSource t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Frees the HwndSource handle and clears the slot.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe void ReleaseHwndSource(HwndSource_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Allocates the empty handle for an HwndSource holder.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe HwndSource_sealed_md_* CreateHwndSourceRoot(HwndSource_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion

    #region LayoutBuilder


    internal static unsafe ILayoutBuilderNativeModel* GetLayoutBuilderModel(LayoutBuilderWnd* a) =>
        null;

    /// <summary>
    /// The layout builder also uses guz() for its runtime class.
    /// </summary>
    internal static unsafe CRuntimeClass* GetLayoutBuilderRuntimeClass() => guz();


    /// <summary>
    /// The map depends only on GetLayoutBuilderThisMessageMap.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetLayoutBuilderMessageMap(LayoutBuilderWnd* a) =>
        GetLayoutBuilderThisMessageMap();


    /// <summary>
    /// Reads the slot, rebuilds the handle and casts its target in one expression, with the same
    /// failure cases as the multi-line getters.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe LayoutBuilderUI GetLayoutBuilderUI(LayoutBuilderUI_sealed_md_* ptr)
    {
        return (LayoutBuilderUI)((GCHandle)(IntPtr)(*(Int64*)ptr)).Target;
    }


    /// <summary>
    /// Sets the LayoutBuilderUI that the holder's handle refers to.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe LayoutBuilderUI_sealed_md_* AssignLayoutBuilderUI(LayoutBuilderUI_sealed_md_* a, LayoutBuilderUI t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Releases the LayoutBuilderUI handle once and zeroes the slot.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe void ReleaseLayoutBuilderUI(LayoutBuilderUI_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Creates the LayoutBuilderUI holder's handle with no target.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe LayoutBuilderUI_sealed_md_* CreateLayoutBuilderUIRoot(LayoutBuilderUI_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion


    #region LayoutObjectTree


    /// <summary>
    /// Returns the LayoutObjectTreeWPFWindow target, or null before any assignment.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe LayoutObjectTreeWPFWindow GetLayoutObjectTreeWindow(LayoutObjectTreeWPFWindow_sealed_md_* a)
    {
        return (LayoutObjectTreeWPFWindow)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }


    /// <summary>
    /// The same read as GetLayoutObjectTreeWindow.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe LayoutObjectTreeWPFWindow ReadLayoutObjectTreeWindow(LayoutObjectTreeWPFWindow_sealed_md_* a)
    {
        return (LayoutObjectTreeWPFWindow)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }


    /// <summary>
    /// Changes the window that the existing handle refers to.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe LayoutObjectTreeWPFWindow_sealed_md_* AssignLayoutObjectTreeWindow(LayoutObjectTreeWPFWindow_sealed_md_* a, LayoutObjectTreeWPFWindow t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// After this call the window holder holds 0 and must not be used.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe void ReleaseLayoutObjectTreeWindow(LayoutObjectTreeWPFWindow_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Gives holder a a new handle of its own that targets the same window as r's handle; the
    /// window object is shared, not copied. The two holders then own separate handles and each
    /// needs its own Release, so releasing r leaves a's target alive. r must hold a live handle,
    /// and a's slot is overwritten without being freed.
    /// </summary>
    [SpecialNameAttribute()]
    internal static unsafe LayoutObjectTreeWPFWindow_sealed_md_* CreateLayoutObjectTreeWindowRoot(LayoutObjectTreeWPFWindow_sealed_md_* a, LayoutObjectTreeWPFWindow_sealed_md_* r)
    {
        var gch = (GCHandle)(IntPtr)(*(Int64*)r);
        IntPtr ptr;
        // If r's target is null, a gets an empty handle, just as from a fresh root.
        ptr = (IntPtr)GCHandle.Alloc(gch.Target);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }


    /// <summary>
    /// The target is cast to the ILayoutObjectTreeModel interface, so any class that implements it
    /// is accepted.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe ILayoutObjectTreeModel GetLayoutObjectTreeModel(ILayoutObjectTreeModel_sealed_md_* a)
    {
        return (ILayoutObjectTreeModel)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }


    /// <summary>
    /// Points the model holder's handle at t, which may be any ILayoutObjectTreeModel
    /// implementation.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe ILayoutObjectTreeModel_sealed_md_* AssignLayoutObjectTreeModel(ILayoutObjectTreeModel_sealed_md_* a, ILayoutObjectTreeModel t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Frees the model handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe void ReleaseLayoutObjectTreeModel(ILayoutObjectTreeModel_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Copies r's model reference into a new, independently owned handle for a, as the window
    /// version does.
    /// </summary>
    [SpecialNameAttribute()]
    internal static unsafe ILayoutObjectTreeModel_sealed_md_* CreateLayoutObjectTreeModelRoot(ILayoutObjectTreeModel_sealed_md_* a, ILayoutObjectTreeModel_sealed_md_* r)
    {
        var gch = (GCHandle)(IntPtr)(*(Int64*)r);
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(gch.Target);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }


    /// <summary>
    /// This overload starts the model holder with an empty handle instead of copying another
    /// holder's target.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe ILayoutObjectTreeModel_sealed_md_* CreateLayoutObjectTreeModelRoot(ILayoutObjectTreeModel_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion


    #region cull strings

    /// <summary>
    /// Copies the 8-byte word at offset 0 of a into b and returns b. Only the word is copied, so
    /// both structs then hold the same value.
    /// </summary>
    internal static unsafe cull.string_* gxa(cull.string_2* a, cull.string_* b)
    {
        *((Int64*)b) = *((Int64*)a);
        return b;
    }

    /// <summary>
    /// Performs the same 8-byte word copy between the other two string types.
    /// </summary>
    internal static unsafe cull.string_3* gxd(cull.string2_* a, cull.string_3* b)
    {
        *((Int64*)b) = *((Int64*)a);
        return b;
    }

    /// <summary>
    /// Forwards to gxj with the same pointer.
    /// </summary>
    internal static unsafe void gxe(cull.string2_* a)
    {
        gxj(a);
    }

    /// <summary>
    /// Frees the block whose address is stored at offset 0 of a, passing a count of 1 and a size of
    /// 40. The slot keeps its old value, so the same string must not be freed twice.
    /// </summary>
    internal static unsafe void gxh(cull.string3_* a)
    {
        FreeBlock(*((Int64*)a), 1, 40);
    }

    #endregion


    #region ManageLayouts

    /// <summary>
    /// Only updateKind 11 has an effect, passing canInteract on to the window. Any other kind
    /// returns at once. canInteract is marked as a one-byte boolean.
    /// </summary>
    internal static unsafe void OnManageLayoutsUpdate(ManageLayoutsWindow* a, int updateKind, [MarshalAs(UnmanagedType.U1)] bool canInteract)
    {
        switch (updateKind)
        {
            default: return;

            case 11:
                SetCanInteract(a, canInteract);
                break;
        }
    }

    /// <summary>
    /// Casts the holder's handle target to ManageLayouts.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe ManageLayouts GetManageLayouts(ManageLayouts_sealed_md_* ptr)
    {
        return (ManageLayouts)((GCHandle)(IntPtr)(*(Int64*)ptr)).Target;
    }

    /// <summary>
    /// Reads the ManageLayouts target without changing the holder.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe ManageLayouts ReadManageLayouts(ManageLayouts_sealed_md_* a)
    {
        return (ManageLayouts)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }


    /// <summary>
    /// Retargets the ManageLayouts handle. A null t empties the handle without freeing it.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe ManageLayouts_sealed_md_* AssignManageLayouts(ManageLayouts_sealed_md_* a, ManageLayouts t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Frees the ManageLayouts handle and clears the slot.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe void ReleaseManageLayouts(ManageLayouts_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }

    /// <summary>
    /// The new handle in a refers to r's ManageLayouts object. The two handles are freed
    /// independently.
    /// </summary>
    [SpecialNameAttribute()]
    internal static unsafe ManageLayouts_sealed_md_* CreateManageLayoutsRoot(ManageLayouts_sealed_md_* a, ManageLayouts_sealed_md_* r)
    {
        var gch = (GCHandle)(IntPtr)(*(Int64*)r);
        IntPtr new_ptr;
        new_ptr = (IntPtr)GCHandle.Alloc(gch.Target);
        *((Int64*)a) = new_ptr.ToInt64();
        return a;
    }


    /// <summary>
    /// Starts a ManageLayouts holder with an empty handle of its own.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe ManageLayouts_sealed_md_* CreateManageLayoutsRoot(ManageLayouts_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }

    #endregion


    #region MemberClasses.AcDbAuditInfo

    /// <summary>
    /// Forwards to gza unchanged.
    /// </summary>
    internal static unsafe void gyx(MemberClasses.AcDbAuditInfo_sealed_md_* a)
    {
        gza(a);
    }

    /// <summary>
    /// Copies the first 8 bytes of the audit-info holder into b and returns b.
    /// </summary>
    internal static unsafe MemberClasses.AcDbAuditInfo_sealed_md_0* gze(MemberClasses.AcDbAuditInfo_sealed_md_* a, MemberClasses.AcDbAuditInfo_sealed_md_0* b)
    {
        *(Int64*)b = *((Int64*)a);
        return b;
    }

    #endregion


    /// <summary>
    /// Returns a unchanged. The second argument is not used.
    /// </summary>
    internal static unsafe NETFramework* gzh(NETFramework* a, NETFramework* A_0)
    {
        return a;
    }

    /// <summary>
    /// Also returns its first argument and ignores A_0.
    /// </summary>
    internal static unsafe NETFramework* jmm(NETFramework* a, NETFramework* A_0)
    {
        return a;
    }

    #region xaml

    /// <summary>
    /// Reads Application.Current, discards the value, and then registers the handlers through
    /// GlobalEventHandler. Nothing here checks whether an Application exists.
    /// </summary>
    internal static void RegisterGlobalEventHandlers()
    {
        _ = Application.Current;

        GlobalEventHandler.RegisterHandlers();
    }


    /// <summary>
    /// choose your language
    /// </summary>
    internal static void SetUILanguage(int langID)
    {
        System.Globalization.CultureInfo culture;
        // The id is matched exactly. For example, 12 gives "fr", while 9 (Main's default) and any
        // unlisted id such as 1031 fall to "en".
        switch (langID)
        {
            case 7: /// German
                culture = new System.Globalization.CultureInfo("de");
                break;

            case 10: /// Spanish
                culture = new System.Globalization.CultureInfo("es");
                break;

            case 12: /// French
                culture = new System.Globalization.CultureInfo("fr");
                break;

            case 16: /// Italian
                culture = new System.Globalization.CultureInfo("it");
                break;

            case 17: /// Japanese
                culture = new System.Globalization.CultureInfo("ja");
                break;

            case 18: /// Korean
                culture = new System.Globalization.CultureInfo("ko");
                break;

            case 19: /// Dutch
                culture = new System.Globalization.CultureInfo("nl");
                break;

            case 29: /// Swedish
                culture = new System.Globalization.CultureInfo("sv");
                break;

            case 1046: /// Portuguese
                culture = new System.Globalization.CultureInfo("pt");
                break;

            case 2052: /// Chinese(Simplified PRC)
                culture = new System.Globalization.CultureInfo("zh-Hans");
                break;

            default: /// English
                culture = new System.Globalization.CultureInfo("en");
                break;
        }
        // Both the formatting culture and the resource culture are set, and only on the calling
        // thread; threads that are already running keep their own cultures.
        System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
    }


    internal static void EnableTls()
    {
        // Assigns the whole set rather than adding to it. From here on, ServicePointManager-based
        // connections anywhere in the process negotiate only TLS 1.0, 1.1 or 1.2.
        System.Net.ServicePointManager.SecurityProtocol =
            System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
    }

    #endregion xaml

    #region Scripting.DebugWorkspace


    /// <summary>
    /// The cast uses the Scripting alias, so the target must be a
    /// WindowsUI.Scripting.DebugWorkspace.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe Scripting.DebugWorkspace GetDebugWorkspace(DebugWorkspace_sealed_md_* a)
    {
        return (Scripting.DebugWorkspace)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }


    /// <summary>
    /// The same read as GetDebugWorkspace.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe Scripting.DebugWorkspace ReadDebugWorkspace(DebugWorkspace_sealed_md_* a)
    {
        return (Scripting.DebugWorkspace)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }


    /// <summary>
    /// Sets the DebugWorkspace target on the holder's existing handle.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe DebugWorkspace_sealed_md_* AssignDebugWorkspace(DebugWorkspace_sealed_md_* a, Scripting.DebugWorkspace t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Releases the DebugWorkspace handle exactly once and zeroes the slot.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe void ReleaseDebugWorkspace(DebugWorkspace_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Gives a its own handle to the DebugWorkspace that r refers to.
    /// </summary>
    [SpecialNameAttribute()]
    internal static unsafe DebugWorkspace_sealed_md_* CreateDebugWorkspaceRoot(DebugWorkspace_sealed_md_* a, DebugWorkspace_sealed_md_* r)
    {
        var gch = (GCHandle)(IntPtr)(*(Int64*)r);
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(gch.Target);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }


    /// <summary>
    /// Creates an empty DebugWorkspace handle for a new holder.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe DebugWorkspace_sealed_md_* CreateDebugWorkspaceRoot(DebugWorkspace_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion


    #region ScriptingInteropWindow
    /// <summary>
    /// Reinterprets the scripting window as an InteropWindow. This is only valid because the
    /// scripting window lays out the event-handler field at the same offset as InteropWindow.
    /// </summary>
    internal static unsafe long GetScriptingEventHandler(ScriptingInteropWindow* a) => GetWindowEventHandler((InteropWindow*)a);
    #endregion


    #region Scripting.EditWorkspace

    /// <summary>
    /// Returns the EditWorkspace target, or null before assignment.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe Scripting.EditWorkspace ReadEditWorkspace(EditWorkspace_sealed_md_* a)
    {
        return (Scripting.EditWorkspace)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }

    /// <summary>
    /// Points the EditWorkspace handle at t.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe EditWorkspace_sealed_md_* AssignEditWorkspace(EditWorkspace_sealed_md_* a, Scripting.EditWorkspace t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Allocates the empty EditWorkspace handle that later assignments reuse.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe EditWorkspace_sealed_md_* CreateEditWorkspaceRoot(EditWorkspace_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion

    #region EditWorkspace C
    /// <summary>
    /// Each of these five routines forwards its handler pointer to a single partner routine: hbu,
    /// hbz, hcb, hcc or hcd.
    /// </summary>
    internal static unsafe void hbh(EditWorkspace.EditWorkspace___Ctor__MD_* a)
    {
        hbu(a);
    }

    internal static unsafe void hbk(EditWorkspace.commonCommand_nullViewStatusBar___Ctor__MD_* a)
    {
        hbz(a);
    }

    internal static unsafe void hbn(EditWorkspace.showHelpToolTip___Ctor__MD_* a)
    {
        hcb(a);
    }

    internal static unsafe void hbp(EditWorkspace.updateStatusBarText___Ctor__MD_* a)
    {
        hcc(a);
    }

    internal static unsafe void hbr(EditWorkspace.WorkspaceChangedHandler___Ctor__MD_* a)
    {
        hcd(a);
    }

    /// <summary>
    /// Copies the first 8 bytes of a into aCli32 and returns aCli32.
    /// </summary>
    internal static unsafe EditWorkspace.EditWorkspace* hby(EditWorkspace.EditWorkspace___Ctor__MD_* a, EditWorkspace.EditWorkspace* aCli32)
    {
        *((Int64*)aCli32) = *((Int64*)a);
        return aCli32;
    }
    #endregion


    #region Scripting.Preferences

    /// <summary>
    /// Frees the Preferences handle and zeroes the slot.
    /// </summary>
    [SecurityCriticalAttribute()]
    [DebuggerStepThroughAttribute()]
    internal static unsafe void ReleasePreferences(Preferences_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Shares r's Preferences object through a new handle owned by a.
    /// </summary>
    [SpecialNameAttribute()]
    internal static unsafe Preferences_sealed_md_* CreatePreferencesRoot(Preferences_sealed_md_* a, Preferences_sealed_md_* r)
    {
        var gch = (GCHandle)(IntPtr)(*(Int64*)r);
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(gch.Target);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }

    /// <summary>
    /// Casts the handle target to Scripting.Preferences.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe Scripting.Preferences GetPreferences(Preferences_sealed_md_* a)
    {
        return (Scripting.Preferences)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }
    #endregion


    #region NativeState

    /// <summary>
    /// Forwards to hcz.
    /// </summary>
    internal static unsafe void hcy(NativeState_* a)
    {
        hcz(a);
    }

    #endregion


    #region ServerUpload


    internal static unsafe IUploadNativeModel* GetServerUploadModel(ServerUploadWnd* a) =>
        null;


    internal static unsafe IOAuthLoginModel* GetServerUploadOAuthModel(ServerUploadWnd* a) =>
        null;

    /// <summary>
    /// ServerUpload shares guz() for its runtime class.
    /// </summary>
    internal static unsafe CRuntimeClass* GetServerUploadRuntimeClass() => guz();

    /// <summary>
    /// The upload window argument does not affect which map is returned.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetServerUploadMessageMap(ServerUploadWnd* a) =>
        GetServerUploadThisMessageMap();


    /// <summary>
    /// Returns the ServerUploadUI held by the handle.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe ServerUploadUI GetServerUploadUI(ServerUploadUI_sealed_md_* a)
    {
        return (ServerUploadUI)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }


    /// <summary>
    /// The same read as GetServerUploadUI.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe ServerUploadUI ReadServerUploadUI(ServerUploadUI_sealed_md_* a)
    {
        return (ServerUploadUI)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }

    /// <summary>
    /// Retargets the ServerUploadUI handle.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe ServerUploadUI_sealed_md_* AssignServerUploadUI(ServerUploadUI_sealed_md_* a, ServerUploadUI t)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }


    /// <summary>
    /// Frees the ServerUploadUI handle once and clears the slot.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecurityCriticalAttribute()]
    internal static unsafe void ReleaseServerUploadUI(ServerUploadUI_sealed_md_* a)
    {
        var ptr = (IntPtr)(*(Int64*)a);
        var gch = (GCHandle)ptr;
        gch.Free();
        *((Int64*)a) = 0;
    }


    /// <summary>
    /// Creates an empty ServerUploadUI handle.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [SecuritySafeCriticalAttribute()]
    internal static unsafe ServerUploadUI_sealed_md_* CreateServerUploadUIRoot(ServerUploadUI_sealed_md_* a)
    {
        IntPtr ptr;
        ptr = (IntPtr)GCHandle.Alloc(null);
        *((Int64*)a) = ptr.ToInt64();
        return a;
    }
    #endregion


    /// <summary>
    /// Forwards to heh with the same pointer.
    /// </summary>
    internal static unsafe void heg(BaseLaunchCenterWindow___Ctor__MD_* a)
    {
        heh(a);
    }

    #region SolutionLaunchCenter


    /// <summary>
    /// Casts the holder's handle target to SolutionLaunchCenterUI.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe SolutionLaunchCenterUI GetSolutionLaunchCenterUI(SolutionLaunchCenterUI_sealed_md_* a)
    {
        return (SolutionLaunchCenterUI)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }


    /// <summary>
    /// Reads the same target as GetSolutionLaunchCenterUI without changing the holder.
    /// </summary>
    [SecuritySafeCriticalAttribute()]
    internal static unsafe SolutionLaunchCenterUI ReadSolutionLaunchCenterUI(SolutionLaunchCenterUI_sealed_md_* a)
    {
        return (SolutionLaunchCenterUI)((GCHandle)(IntPtr)(*(Int64*)a)).Target;
    }
    #endregion
}
