/*
 * Wraps the native scripting model pointer for managed scripting UI.
 */
using WindowsUI;
using WindowsUI.Scripting;

// ScriptingManagedModel implements the managed mixed mode interop for scripting.
internal class ScriptingManagedModel : WindowsUI.Scripting.IScripting
{
	public unsafe ScriptingManagedModel(IScriptingModel* model)
	{
		m_pScriptingMixedModel = model;
	}

	/// <summary>
	/// Accepts every pin: returns true without consulting the native model.
	/// </summary>
	public virtual bool ValidatePin(int pin)
	{
		return true;
	}

	private unsafe IScriptingModel* m_pScriptingMixedModel;
}
