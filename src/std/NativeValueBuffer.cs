/*
 * Declares an opaque 32-byte native value that managed code only moves by pointer, with copying
 * and destruction handed to Module1.ilo and Module1.iln.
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
			Module1.ilo(destination, source);
		}

		[SpecialName]
		public static unsafe void Destroy(NativeValueBuffer* target) {
			Module1.iln(target);
		}
	}

}
