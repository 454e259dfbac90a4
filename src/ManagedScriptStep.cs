/*
 * Pairs a native script step pointer with a native script pointer, storing both exactly as given
 * for later native calls.
 */
using WindowsUI;
using WindowsUI.Scripting;

// ManagedScriptStep implements a managed accessor for an unmanaged script step.
internal class ManagedScriptStep : WindowsUI.Scripting.IScriptStep
{
	public unsafe ManagedScriptStep(IScriptStep* scriptStep, IScript* script)
	{
		m_pScriptStep = scriptStep;
		m_pScript = script;
	}

	private unsafe IScriptStep* m_pScriptStep;
	private unsafe IScript* m_pScript;
}
