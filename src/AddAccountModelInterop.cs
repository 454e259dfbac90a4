/*
 * Keeps the native account-setup model pointer for managed UI that expects the wrapper interface.
 */
using WindowsUI;

internal class AddAccountModelInterop : WindowsUI.IAddAccountManagedModelWrapper
{
	public unsafe AddAccountModelInterop(IAddAccountModelWrapper* model)
	{
		mNativeModel = model;
	}

	private unsafe IAddAccountModelWrapper* mNativeModel;
}
