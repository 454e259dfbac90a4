// AutoImportModelInterop implements a managed accessor for an unmanaged auto-import mixed model.


using WindowsUI;

internal class AutoImportModelInterop : WindowsUI.IAutoImportManagedModelWrapper
{
	public unsafe AutoImportModelInterop(IAutoImportModelWrapper* model)
	{
		mNativeModel = model;
	}

	/// <summary>
	/// Stored as passed and never freed or cleared here, so it stays valid only as long as the
	/// native model does.
	/// </summary>
	private unsafe IAutoImportModelWrapper* mNativeModel;
}
