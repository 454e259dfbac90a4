/*
 * Provides disposable holders for unmanaged memory handed to native code: a context that disposes
 * everything in its clean-up list, a holder for a native char buffer released through
 * Module1.FreeNativeBuffer, and a marshaler that copies a string into HGlobal UTF-16 memory. Each
 * holder frees its memory only when Dispose is called.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop {

	internal class context_node_base {
		public context_node_base() {
		}

		public static bool _Needs_Context = true;
	}

	internal class marshal_context : IDisposable {
		/// <summary>
		/// CleanUp skips entries that are not IDisposable, and nothing here clears the list, so it
		/// keeps its references after disposal.
		/// </summary>
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context() {
		}

		private void CleanUp() {
			foreach (object item in _clean_up_list) {
				IDisposable disposable = item as IDisposable;
				if (disposable != null) {
					disposable.Dispose();
				}
			}
		}

		protected virtual void Dispose(bool disposing) {
			if (disposing) {
				CleanUp();
			}
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class NativeBufferHolder : context_node_base, IDisposable {
		private unsafe sbyte* _ptr;

		public unsafe NativeBufferHolder(sbyte** _to_object, string _from_object) {
			// StringToHGlobalAnsi copies the characters plus a terminating null; a null string
			// yields a null buffer.
			_ptr = (sbyte*)Marshal.StringToHGlobalAnsi(_from_object).ToPointer();
			*_to_object = _ptr;
		}

		private unsafe void FreeBuffer() {
			Module1.FreeNativeBuffer((void*)_ptr);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			FreeBuffer();
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class UnicodeStringMarshaler : context_node_base, IDisposable {
		private IntPtr _ip;

		public unsafe UnicodeStringMarshaler(ushort** _to_object, string _from_object) {
			// StringToHGlobalUni copies the characters plus a terminating null; a null string
			// yields IntPtr.Zero, which FreeString then skips.
			IntPtr buffer = Marshal.StringToHGlobalUni(_from_object);
			_ip = buffer;
			*_to_object = (ushort*)_ip.ToPointer();
		}

		private void FreeString() {
			if (_ip != IntPtr.Zero) {
				Marshal.FreeHGlobal(_ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			FreeString();
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

}
