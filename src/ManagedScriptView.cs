/*
 * Keeps the native script view pointer and returns it unchanged from GetView, so native calls can
 * be made on the wrapped view.
 */
using WindowsUI;
using WindowsUI.Scripting;

// ManagedScriptView implements a managed accessor for a unmanaged script document.
internal class ManagedScriptView : WindowsUI.Scripting.IScriptView
{
	public unsafe ManagedScriptView(IScriptView* scriptView)
	{
		m_pScriptView = scriptView;
	}

	public unsafe IScriptView* GetView()
	{
		return m_pScriptView;
	}

	private unsafe IScriptView* m_pScriptView;
}
