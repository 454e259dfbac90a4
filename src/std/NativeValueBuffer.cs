/*
 * Declares an opaque 32-byte native value that managed code only moves by pointer, with copying
 * and destruction handed to Module1.CopyString and Module1.DestroyString.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std {

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct NativeValueBuffer {
		private long data;

		[SpecialName]
		public static unsafe void CopyFrom(NativeValueBuffer* destination, NativeValueBuffer* source) {
			Module1.CopyString(destination, source);
		}

		[SpecialName]
		public static unsafe void Destroy(NativeValueBuffer* target) {
			Module1.DestroyString(target);
		}
	}

}
