/*
 * Converts native unistrings, secure strings and raw byte buffers into new managed strings and
 * arrays.
 */
using System;
using System.Security;
using msclr.interop;

internal class TypeConverter
{
	public static unsafe String ConvertFromUnistring(Draco.unistring* unis)
	{
		// A null character pointer from Module1.GetStringChars yields null rather than an empty
		// string; otherwise characters are read up to the terminating null.
		ushort* str = Module1.GetStringChars((std.NativeValueBuffer*)unis);
		return str == null ? null : (new String((char*)str));
	}

	public static String ConvertFromSecureString(System.Security.SecureString secureString)
	{
		IntPtr ptr = IntPtr.Zero;
		try
		{
			ptr = System.Runtime.InteropServices.Marshal.SecureStringToGlobalAllocUnicode(secureString);
			return  System.Runtime.InteropServices.Marshal.PtrToStringUni(ptr);
		}
		finally
		{
			// Zeroes the unmanaged plain-text copy before freeing it, even if the conversion
			// throws.
			System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocUnicode(ptr);
		}
	}

	public static unsafe byte[] ConvertFromByte(void* inBytes, ulong size)
	{
		int cBufSize = (int)size;
		byte[] managedArray = new byte[cBufSize];
		IntPtr unmanagedPointer = new IntPtr(inBytes);
		System.Runtime.InteropServices.Marshal.Copy(unmanagedPointer, managedArray, 0, cBufSize);
		return managedArray;
	}
}
