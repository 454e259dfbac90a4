/*
 * Exposes a native popover model to WPF binding, with setters writing through Module1 routines and
 * then raising PropertyChanged. A calc-properties wrapper is built over the same native pointer,
 * cast to the calc-properties type, so both wrappers refer to one native object.
 */
using System;
using System.ComponentModel;

using WindowsUI;
// ManagedPopoverInteropModel implements a managed accessor for an unmanaged popover model.

internal class ManagedPopoverInteropModel : WindowsUI.IManagedPopoverModel, INotifyPropertyChanged, IDisposable
{
	public unsafe ManagedPopoverInteropModel(ClientUI_ButtonBar.PopoverModel* cppModel)
	{ mCppModel = cppModel; mManagedCalcProperties = new ManagedCalcPropertiesInteropModel((ClientUI_ButtonBar.CalcPropertiesModel*)cppModel); }

	public unsafe PopoverEdge EdgeDirection
	{
		get { 
			// A disconnected model reports EDGE_BOTTOM.
			return (mCppModel != null ? (WindowsUI.PopoverEdge)Module1.GetEdgeDirection(mCppModel) : PopoverEdge.EDGE_BOTTOM); }

		set 
		{
			if (mCppModel == null)
				return;
			Module1.SetEdgeDirection(mCppModel, (int)value);
			OnPropertyChanged("EdgeDirection");
		}
	}

	public unsafe bool ShowTitleBar
	{
		get { 
			// False when disconnected.
			return ((mCppModel != null ? Module1.GetShowTitleBar(mCppModel) : false)); }
		set 
		{
			if (mCppModel == null)
				return;
			Module1.SetShowTitleBar(mCppModel, value);
			OnPropertyChanged("ShowTitleBar");
		}
	}

	public WindowsUI.ICalcValidationWrapper CalcValidationModel
	{
		get { return mManagedCalcProperties; }
	}

	public unsafe void Disconnect() { 
		// Disconnects the shared calc wrapper first, so neither wrapper keeps the native pointer.
		if(mManagedCalcProperties != null)
			mManagedCalcProperties.Disconnect(); 
		mCppModel = null; 
	}

	public virtual event PropertyChangedEventHandler PropertyChanged;
	public void OnPropertyChanged(String propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));}
	/// <summary>
	/// Drops the calc wrapper reference without disconnecting it; call Disconnect first if the
	/// native pointer must be cleared from both wrappers.
	/// </summary>
	protected virtual void Dispose(bool disposing) { if (disposing) mManagedCalcProperties = null; }

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	private unsafe ClientUI_ButtonBar.PopoverModel* mCppModel;
	private ManagedCalcPropertiesInteropModel mManagedCalcProperties;
}
