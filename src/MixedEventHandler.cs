/*
 * Stores only the native handler pointer it is given; nothing here copies, checks or releases the
 * handler it points to.
 */
using WindowsUI;

// MixedEventHandler is wrapping a native event handler with a
// managed interface.

internal class MixedEventHandler : WindowsUI.IManagedEventHandler
{
	public unsafe MixedEventHandler(INativeEventHandler* nativeHandler)
	{
		m_pNativeEventHandler = nativeHandler;
	}

	private unsafe INativeEventHandler* m_pNativeEventHandler;
}
