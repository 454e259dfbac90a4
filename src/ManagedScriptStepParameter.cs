/*
 * Holds a native script step parameter pointer; GetParameter returns that exact pointer, so code
 * holding the managed interface can get back to the native parameter.
 */
using WindowsUI;
using WindowsUI.Scripting;

// ManagedScriptStepParameter implements a managed accessor for an unmanaged script step param.
internal class ManagedScriptStepParameter : WindowsUI.Scripting.IScriptStepParameter
{
	public unsafe ManagedScriptStepParameter(IScriptStepParameter* scriptStepParam)
	{
		m_pScriptStepParameter = scriptStepParam;
	}

	public unsafe IScriptStepParameter* GetParameter()
	{
		return m_pScriptStepParameter;
	}

	private unsafe IScriptStepParameter* m_pScriptStepParameter;
}
