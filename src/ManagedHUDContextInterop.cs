/*
 * Holds a native HUD context pointer until Disconnect clears it; Dispose does nothing else, so
 * Disconnect is the only step that drops the native reference.
 */
using System;

using WindowsUI;

// ManagedHUDContextInterop implements a managed accessor for an unmanaged HUD context.
internal class ManagedHUDContextInterop : WindowsUI.IManagedHUDContext, IDisposable
{
	public unsafe ManagedHUDContextInterop(ClientUI_ButtonBar.HUDContext* contextHUD)
	{ mCppWrapper = contextHUD; }

	public unsafe void Disconnect() { mCppWrapper = null; }

	protected virtual void Dispose(bool disposing) { }

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	private unsafe ClientUI_ButtonBar.HUDContext* mCppWrapper;
}
