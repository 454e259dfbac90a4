/*
 * Turns a metadata method token into a callable unmanaged function pointer by resolving it against
 * the module handle that Module1.ilg returns.
 */
using System;
using System.Diagnostics;
using System.Security;

internal partial class Module1 {
    // The ModuleHandle of this module, against which method tokens are resolved.
    internal static ModuleHandle ilg() {
        return typeof(Module1).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        IntPtr intPtr;
        RuntimeMethodHandle runtimeMethodHandle;
        ModuleHandle moduleHandle = ilg();
        // The pointer argument carries the token itself, not an address, so it is narrowed to int
        // before resolution.
        runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        intPtr = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)intPtr.ToPointer();
    }
}
