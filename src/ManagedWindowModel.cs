/*
 * Stores a native window model pointer so managed scripting UI can reach the document window
 * through IWindow.
 */
using WindowsUI;
using WindowsUI.Scripting;

// ManagedWindowModel implements the managed mixed mode interop for document windows.
internal class ManagedWindowModel : WindowsUI.Scripting.IWindow
{
	public unsafe ManagedWindowModel(IWindowModel* model)
	{
		m_pWindowModel = model;
	}

	private unsafe IWindowModel* m_pWindowModel;
}
