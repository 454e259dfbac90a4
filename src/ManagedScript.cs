/*
 * Holds the native script pointer behind the managed IScript interface; nothing is copied or
 * released here.
 */
using WindowsUI;
using WindowsUI.Scripting;

// ManagedScript implements a managed accessor for a unmanaged script document.
internal class ManagedScript : WindowsUI.Scripting.IScript
{
	public unsafe ManagedScript(IScript* script)
	{
		m_pScript = script;
	}

	private unsafe IScript* m_pScript;
}
