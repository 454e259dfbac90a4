/*
 * Wraps a native calc-properties model and raises change notifications for bound UI. Disconnect
 * nulls the pointer so the wrapper stops referring to native memory; Dispose has no work of its
 * own.
 */
using System;
using System.ComponentModel;

using WindowsUI;
// ManagedCalcPropertiesInteropModel implements a managed accessor for an unmanaged calc properties model.
internal class ManagedCalcPropertiesInteropModel : WindowsUI.IButtonCalcValidationWrapper, WindowsUI.IManagedNativeResources, INotifyPropertyChanged, IDisposable
{
	public unsafe ManagedCalcPropertiesInteropModel(ClientUI_ButtonBar.CalcPropertiesModel* cppModel)
	{ mCppModel = cppModel; }
	public unsafe void Disconnect() { mCppModel = null; }

	public virtual event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// With no subscribers the null-conditional call does nothing.
	/// </summary>
	public void OnPropertyChanged(String propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));}

	protected virtual void Dispose(bool disposing) { }

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	private unsafe ClientUI_ButtonBar.CalcPropertiesModel* mCppModel;
}
