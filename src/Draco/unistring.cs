/*
 * Mirrors the std buffer: a 32-byte opaque unistring whose copy and destroy go through
 * Module1.CopyUnistring and Module1.DestroyUnistring instead of managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Draco {

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct unistring {
		private long data;

		[SpecialName]
		public static unsafe void CopyFrom(unistring* destination, unistring* source) {
			Module1.CopyUnistring(destination, source);
		}

		[SpecialName]
		public static unsafe void Destroy(unistring* target) {
			Module1.DestroyUnistring(target);
		}
	}

}
