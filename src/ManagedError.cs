/*
 * Wraps a native error pointer; Dispose(bool) calls the partial-class method ReleaseNativeError whether or not
 * disposing is true, and finalization is suppressed afterwards.
 */
using System;
using System.Runtime.ExceptionServices;

using WindowsUI;

// ManagedError implements a managed accessor for an unmanaged error object.
internal partial class ManagedError : WindowsUI.IError, IDisposable
{
	public unsafe ManagedError(IError* pError)
	{
		m_pError = pError;
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposing)
	{
		ReleaseNativeError();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	// Hands the native error back to the host once.
	private unsafe void ReleaseNativeError()
	{
		if (m_pError != null)
		{
			NativeMethods.releaseError(m_pError);
			m_pError = null;
		}
	}

	private unsafe IError* m_pError;
}
