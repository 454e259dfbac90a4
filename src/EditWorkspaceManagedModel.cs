/*
 * Wraps the native edit-workspace model and forwards window-closing notifications to native code.
 */
using System;

using WindowsUI;
using WindowsUI.Scripting;

// EditWorkspaceManagedModel implements the managed mixed mode interop for the edit workspace model.
internal class EditWorkspaceManagedModel : WindowsUI.Scripting.IEditWorkspaceManagedModel
{
	public unsafe EditWorkspaceManagedModel(IEditWorkspaceModel* model)
	{
		m_pEditWorkspaceMixedModel = model;
	}

	/// <summary>
	/// Both handles go straight to NativeMethods.CPPClosingWindow as native HWND pointers; the stored
	/// model pointer plays no part in this call.
	/// </summary>
	public virtual unsafe void ClosingWindow(IntPtr hwnd, IntPtr hwndToFocus)  { NativeMethods.CPPClosingWindow((HWND__*)hwnd.ToPointer(), (HWND__*)hwndToFocus.ToPointer()); }
	private unsafe IEditWorkspaceModel* m_pEditWorkspaceMixedModel;
}
