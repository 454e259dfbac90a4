/*
 * The tests call Module1's static entry points directly, the way the host does. Settings that
 * outlive a call, such as thread cultures and the TLS protocol flags, are set or restored around
 * each check. The root structs hold a GCHandle in their first eight bytes, and the tests read that
 * value as a long to see whether a handle is present, whether it changed, and whether it was
 * zeroed. The tests go through creating, assigning, copying and releasing roots, and then use the
 * garbage collector to show that a released handle no longer keeps its object alive.
 */
using System;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using WindowsUI;
using WindowsUI.Scripting;
using Xunit;

// Module1's start-up settings, window hooks, native helpers and GCHandle roots, as the host calls them.
public unsafe class Module1Tests
{
    /// <summary>
    /// The helper saves both thread cultures, applies the language id, checks that the culture and
    /// the UI culture were set to the same value, and returns its name. The finally block puts the
    /// saved cultures back so other tests on this thread are not affected.
    /// </summary>
    private static string LanguageFor(int langID)
    {
        Thread thread = Thread.CurrentThread;
        CultureInfo culture = thread.CurrentCulture, uiCulture = thread.CurrentUICulture;
        try
        {
            Module1.SetUILanguage(langID);
            Assert.Equal(thread.CurrentUICulture, thread.CurrentCulture);
            return thread.CurrentUICulture.Name;
        }
        finally
        {
            thread.CurrentCulture = culture;
            thread.CurrentUICulture = uiCulture;
        }
    }

    [Fact]
    public void UILanguageFollowsTheLanguageId()
    {
        Assert.Equal("de", LanguageFor(7));
        Assert.Equal("zh-Hans", LanguageFor(2052));
        // 7 maps to "de" and 2052 to "zh-Hans", while 4711 is expected to fall back to "en".
        Assert.Equal("en", LanguageFor(4711));
    }

    [Fact]
    public void TlsTwelveIsEnabled()
    {
        // The protocol is reset first, so the Tls12 flag checked below can only have come from
        // EnableTls.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
        Module1.EnableTls();
        Assert.True(ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Tls12));
    }

    [Fact]
    public void WindowsGetInteropAppServices()
    {
        CAppServices services;
        // The services local is never initialised, because only its address is passed on.
        Module1.SetInteropAppServices(&services);

        // The call replaces the static appKeyGetter on FMWindow with an InteropAppServices
        // instance.
        Assert.IsType<InteropAppServices>(FMWindow.appKeyGetter);
    }

    [Fact]
    public void DialogCodeHookAnswersOnlyGetDialogCode()
    {
        bool handled = false;
        // For message 0x87 the hook returns 0x87 as its result and marks the message handled.
        Assert.Equal((IntPtr)0x87, Module1.DialogCodeHook(IntPtr.Zero, 0x87, IntPtr.Zero, IntPtr.Zero, ref handled));
        Assert.True(handled);

        handled = false;
        // Any other message returns zero and leaves handled false, so the host goes on processing
        // it.
        Assert.Equal(IntPtr.Zero, Module1.DialogCodeHook(IntPtr.Zero, 0x100, (IntPtr)1, IntPtr.Zero, ref handled));
        Assert.False(handled);
    }

    [Fact]
    public void ManageLayoutsUpdatePassesCanInteractOnlyForKindEleven()
    {
        var window = new ManageLayoutsWindow();
        // Kind 11 copies the flag into the window. The call with kind 10 and false leaves the
        // field at true, which shows that other kinds do not write it.
        Module1.OnManageLayoutsUpdate(&window, 11, true);
        Assert.True(window.mCanInteract);
        Module1.OnManageLayoutsUpdate(&window, 10, false);
        Assert.True(window.mCanInteract);
    }

    [Fact]
    public void MethodTokenResolvesToThatMethodsFunctionPointer()
    {
        MethodInfo method = typeof(Module1).GetMethod(nameof(Module1.EnableTls), BindingFlags.NonPublic | BindingFlags.Static);
        // EnableTls is non-public, so it is found with NonPublic binding. Its metadata token is
        // cast to a function pointer type, and ResolveFunctionPointer has to turn that token into
        // the method's real entry point.
        delegate*<void*> pointer = Module1.ResolveFunctionPointer((delegate*<void*>)(nint)method.MetadataToken);
        Assert.Equal(method.MethodHandle.GetFunctionPointer(), (IntPtr)pointer);
    }

    [Fact]
    public void NativeHelpersReadAndCopyNativeValues()
    {
        var vector = new std.vector { mFirst = 0x10000 };
        // With 32-byte elements, index 3 lies at 0x10000 + 3 × 32 = 0x10060. The address is only
        // compared and never read.
        Assert.True(Module1.VectorElementAt(&vector, 3) == (Draco.unistring*)(0x10000 + 3 * 32));

        std.dr source;
        std.dp target;
        *(long*)&source = 0x1122334455667788;
        // All eight bytes of the source value have to arrive unchanged in the target.
        Module1.CopyHandleValue(&source, &target);
        Assert.Equal(0x1122334455667788, *(long*)&target);

        var window = new InteropWindow { mEventHandler = 77 };
        // One InteropWindow is read as both window types, and both getters are expected to return
        // the same event-handler field.
        Assert.Equal(77, Module1.GetCalcEventHandler((CalcInteropWindow*)&window));
        Assert.Equal(77, Module1.GetScriptingEventHandler((ScriptingInteropWindow*)&window));
    }

    /// <summary>
    /// The helper takes the first eight bytes of a root as a GCHandle value and returns the object
    /// that handle points to.
    /// </summary>
    private static object Target<T>(T root) where T : unmanaged => ((GCHandle)(IntPtr)(*(long*)&root)).Target;

    [Fact]
    public void CreatedRootsHoldAnEmptyHandle()
    {
        CalcDialog_sealed_md_ calc;
        DebugWorkspace_sealed_md_ debug;
        // Creating a root allocates a non-zero handle that has no target yet, so both getters
        // return null.
        Module1.CreateCalcDialogRoot(&calc);
        Module1.CreateDebugWorkspaceRoot(&debug);

        Assert.NotEqual(0, *(long*)&calc);
        Assert.NotEqual(0, *(long*)&debug);
        Assert.Null(Module1.GetCalcDialog(&calc));
        Assert.Null(Module1.GetDebugWorkspace(&debug));
    }

    [Fact]
    public void AssignedRootsGiveBackTheSameObject()
    {
        CalcDialog_sealed_md_ calc;
        DebugWorkspace_sealed_md_ debug;
        var dialog = new CalcDialog();
        var workspace = new DebugWorkspace();
        // The value returned by Create is what Assign takes to attach the object to the new root.
        Module1.AssignCalcDialog(Module1.CreateCalcDialogRoot(&calc), dialog);
        Module1.AssignDebugWorkspace(Module1.CreateDebugWorkspaceRoot(&debug), workspace);

        Assert.Same(dialog, Module1.GetCalcDialog(&calc));
        Assert.Same(dialog, Module1.ReadCalcDialog(&calc));
        Assert.Same(workspace, Module1.GetDebugWorkspace(&debug));
        Assert.Same(workspace, Module1.ReadDebugWorkspace(&debug));
    }

    [Fact]
    public void CopiedRootsGetANewHandleToTheSameObject()
    {
        CalcDialog_sealed_md_ calc, calcCopy;
        DebugWorkspace_sealed_md_ debug, debugCopy;
        var dialog = new CalcDialog();
        var workspace = new DebugWorkspace();
        Module1.AssignCalcDialog(Module1.CreateCalcDialogRoot(&calc), dialog);
        Module1.AssignDebugWorkspace(Module1.CreateDebugWorkspaceRoot(&debug), workspace);

        // The two-argument overload copies an existing root by allocating a second handle to the
        // same object, not by copying the handle value.
        Module1.CreateCalcDialogRoot(&calcCopy, &calc);
        Module1.CreateDebugWorkspaceRoot(&debugCopy, &debug);
        Assert.NotEqual(*(long*)&calc, *(long*)&calcCopy);
        Assert.NotEqual(*(long*)&debug, *(long*)&debugCopy);
        Assert.Same(dialog, Target(calcCopy));
        Assert.Same(workspace, Target(debugCopy));
    }

    /// <summary>
    /// NoInlining keeps the strong locals in this frame, so once it returns only the roots and the
    /// weak references refer to the objects.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static WeakReference[] AssignNewObjects(CalcDialog_sealed_md_* calc, DebugWorkspace_sealed_md_* debug)
    {
        var dialog = new CalcDialog();
        var workspace = new DebugWorkspace();
        Module1.AssignCalcDialog(Module1.CreateCalcDialogRoot(calc), dialog);
        Module1.AssignDebugWorkspace(Module1.CreateDebugWorkspaceRoot(debug), workspace);
        return new[] { new WeakReference(dialog), new WeakReference(workspace) };
    }

    [Fact]
    public void ReleasedRootsFreeTheirHandleAndAreZeroed()
    {
        CalcDialog_sealed_md_ calc;
        DebugWorkspace_sealed_md_ debug;
        WeakReference[] targets = AssignNewObjects(&calc, &debug);

        // Release frees the handle and writes zero over the root's eight bytes.
        Module1.ReleaseCalcDialog(&calc);
        Module1.ReleaseDebugWorkspace(&debug);
        Assert.Equal(0, *(long*)&calc);
        Assert.Equal(0, *(long*)&debug);

        // A freed handle no longer keeps its object alive.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.False(targets[0].IsAlive);
        Assert.False(targets[1].IsAlive);
    }
}
