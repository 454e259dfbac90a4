/*
 * Turns a metadata method token into a callable unmanaged function pointer by resolving it against
 * the module handle that Module1.GetThisModuleHandle returns.
 */
using System;
using System.Diagnostics;
using System.Security;

internal partial class Module1 {
    // The ModuleHandle of this module, against which method tokens are resolved.
    internal static ModuleHandle GetThisModuleHandle() {
        return typeof(Module1).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        // The pointer argument carries the token itself, not an address, so it is narrowed to int
        // before resolution.
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr intPtr = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)intPtr.ToPointer();
    }
}
