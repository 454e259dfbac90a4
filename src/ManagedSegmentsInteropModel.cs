/*
 * Exposes a native segmented-bar model to WPF binding; the model and controller pointers arrive
 * after construction through SetCppModel and SetCppController. Getters read the segment count,
 * current index and add permission from Module1 routines and return zero or false while no model
 * is set.
 * OnPropertyChanged fans notifications out so properties derived from the count or current index
 * refresh together.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using WindowsUI;
// ManagedSegmentsInteropModel implements a managed accessor for an unmanaged segmented bar model.
internal class ManagedSegmentsInteropModel : WindowsUI.IManagedSegmentsModel, INotifyPropertyChanged, IDisposable
{
	public ManagedSegmentsInteropModel() { }
	protected virtual void Dispose(bool disposing) { if (disposing) mManagedAvailableTypes = null; }

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe void SetCppModel(ClientUI_ButtonBar.SegmentedBarModel* cppModel) { mCppModel = cppModel; }
	public unsafe void SetCppController(ClientUI_ButtonBar.SegmentsController* cppController) { mCppController = cppController; }

	public List<SegmentTypeListItemModel> AvailableTypes
	{
		get { return mManagedAvailableTypes; }
	}
	public unsafe int Count
	{
		get { return (mCppModel != null ? Module1.GetSegmentCount(mCppModel) : 0); }
	}

	public unsafe int CurrentIndex
	{
		get { return (mCppModel != null ? Module1.GetCurrentSegmentIndex(mCppModel) : 0); }
	}

	public unsafe bool CanAddObject
	{
		get { return ((mCppModel != null ? Module1.GetCanAddSegment(mCppModel) : false)); }
	}

	public bool CanRemoveObject
	{
		get { return (true); }
	}

	public unsafe bool HasPreviousNextObject
	{
		// Navigation needs at least two segments: a count of 1 gives false, a count of 2 gives
		// true.
		get { return (mCppModel == null ? false : Module1.GetSegmentCount(mCppModel) > 1); }
	}

	public unsafe void Disconnect() { 
		mCppModel = null; 
		mCppController = null; 
	}

	public virtual event PropertyChangedEventHandler PropertyChanged;
	public void OnPropertyChanged(String propertyName) {
		// A CurrentIndex change also notifies CurrentType and NavigatorText; a Count change
		// notifies the three enablement flags and NavigatorText. The named property itself is
		// raised last, after its dependents.
		if(string.Compare(propertyName, "CurrentIndex") == 0)
		{
			OnPropertyChanged("CurrentType");
			OnPropertyChanged("NavigatorText");
		}
		else if(string.Compare(propertyName, "Count") == 0)
		{
			OnPropertyChanged("HasPreviousNextObject");
			OnPropertyChanged("CanAddObject");
			OnPropertyChanged("CanRemoveObject");
			OnPropertyChanged("NavigatorText");
		}
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}

	private unsafe ClientUI_ButtonBar.SegmentedBarModel* mCppModel;
	private unsafe ClientUI_ButtonBar.SegmentsController* mCppController;
	private List<SegmentTypeListItemModel> mManagedAvailableTypes;
}
