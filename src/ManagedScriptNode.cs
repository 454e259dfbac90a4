/*
 * Stores a native script node pointer and hands the same pointer back through GetNode, letting
 * other wrappers recover the native object.
 */
using WindowsUI;
using WindowsUI.Scripting;

// ManagedScriptNode implements a managed accessor for a unmanaged script node.
internal class ManagedScriptNode : WindowsUI.Scripting.IScriptNode 
{
	public unsafe ManagedScriptNode(IScriptNode* pScriptNode)
	{
		m_pScriptNode = pScriptNode;
	}

	public unsafe IScriptNode* GetNode()
	{
		return m_pScriptNode;
	}

	private unsafe IScriptNode* m_pScriptNode;
}
