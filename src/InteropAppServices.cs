/*
 * Exposes the native CAppServices pointer to managed callers that only know the AppServices
 * interface.
 */
using WindowsUI;

// InteropAppServices is a managed interface wrapper for CAppServices
internal class InteropAppServices : WindowsUI.AppServices
{
	public unsafe InteropAppServices(CAppServices* pAppServices)
	{
		m_pAppServices = pAppServices;
	}

	private unsafe CAppServices* m_pAppServices;
}
