/*
 * Exposes a native button model to WPF binding: each property reads or writes through a Module1
 * routine, but only while the model pointer is set, and falls back to a fixed default otherwise.
 * Setters push the value to native code and then raise PropertyChanged so bindings refresh.
 * Disconnect clears the native pointers and the child calc-properties wrapper's pointer;
 * afterwards every getter returns its default and every setter does nothing.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using WindowsUI;
// ManagedButtonInteropModel implements a managed accessor for an unmanaged button model.

internal class ManagedButtonInteropModel : WindowsUI.IManagedButtonModel, INotifyPropertyChanged, IDisposable
{
	public unsafe ManagedButtonInteropModel(ClientUI_ButtonBar.ButtonModel* cppModel, ClientUI_ButtonBar.ButtonController* cppController)
	{ mCppModel = cppModel; mCppController = cppController; mManagedCalcProperties = new ManagedCalcPropertiesInteropModel((ClientUI_ButtonBar.CalcPropertiesModel*)cppModel); }

	public unsafe bool ShowActionOption
	{
		// Unlike the other getters, the native read takes no model argument; the pointer check
		// only decides whether it is called at all.
		get { return (mCppModel == null ? false : Module1.GetShowActionOption()); }
		set 
		{
			if (mCppModel == null)
				return;
			Module1.SetShowActionOption(value);
			OnPropertyChanged("ShowActionOption"); }
	}

	public unsafe BorderType BorderStyle
	{
		get { 
			return (BorderType)((mCppModel != null ? Module1.GetBorderStyle(mCppModel) : 0)); }
		set 
		{
			if (mCppModel == null)
				return;
			Module1.SetBorderStyle(mCppModel, (int)value);
			OnPropertyChanged("BorderStyle");
		}
	}

	public unsafe WindowsUI.GlyphPosition GlyphPosition
	{
		get { 
			// With no model, CONSTANT_LABEL is returned, which makes ButtonHasGlyph false and
			// ButtonHasLabel true.
			return (mCppModel != null ? (WindowsUI.GlyphPosition)Module1.GetGlyphPosition(mCppModel) : WindowsUI.GlyphPosition.CONSTANT_LABEL); }
	}

	public bool ButtonHasGlyph
	{
		// True for every position except CONSTANT_LABEL; for example CONSTANT_GLYPH gives true
		// here and false for ButtonHasLabel.
		get { return (GlyphPosition != WindowsUI.GlyphPosition.CONSTANT_LABEL); } 
	}

	public bool ButtonHasLabel
	{
		get { return (GlyphPosition != WindowsUI.GlyphPosition.CONSTANT_GLYPH); } 
	}

	public unsafe int GlyphSize
	{
		// Defaults to 8 when disconnected.
		get { return ((mCppModel != null ? Module1.GetGlyphSize(mCppModel) : 8)); }
	}

	public unsafe bool IsRealButton
	{
		get { return ((mCppModel != null ? Module1.GetIsRealButton(mCppModel) : false)); }
	}

	public unsafe bool IsPopoverButton
	{
		get { return ((mCppModel != null ? Module1.GetIsPopoverButton(mCppModel) : false)); }
	}

	public unsafe bool HasHandoverCursor
	{
		get { return (mCppModel != null && Module1.GetHasHandoverCursor(mCppModel)); }
		// Unlike the other setters, this one raises no PropertyChanged.
		set
		{
			if (mCppModel != null)
			{
				Module1.SetHasHandoverCursor(mCppModel, value);
			}
		}
	}
	public unsafe bool HasAction
	{
		get { return (mCppModel != null && Module1.GetHasAction(mCppModel)); }
	}

	public unsafe bool HasPerformScript
	{
		get { return (mCppModel != null && Module1.GetHasPerformScript(mCppModel)); }
	}

	public WindowsUI.IButtonCalcValidationWrapper CalcValidationModel
	{
		get { return mManagedCalcProperties; }
	}

	public List<StepActionTypeListItemModel> AvailableStepActionTypes
	{
		get { return mManagedAvailableStepActionTypes; }
	}

	public List<ScriptOptionTypeListItemModel> AvailableScriptOptionTypes
	{
		get { return mManagedAvailableScriptOptionTypes; }
	}

	public unsafe void Disconnect() {
		if(mManagedCalcProperties != null)
			mManagedCalcProperties.Disconnect(); 
		mCppModel = null; 
		mCppController = null; 
	}

	public virtual event PropertyChangedEventHandler PropertyChanged;
	public void OnPropertyChanged(String propertyName) { 
		// GlyphPosition has no setter, so this branch runs only when a caller passes that name in;
		// it then notifies the two derived flags before GlyphPosition itself.
		if(string.Compare(propertyName, "GlyphPosition") == 0)
		{
			OnPropertyChanged("ButtonHasGlyph");
			OnPropertyChanged("ButtonHasLabel");
		}
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));}
	public virtual unsafe void ClosingWindow(IntPtr hwnd, IntPtr hwndToFocus) { NativeMethods.CPPClosingWindow((HWND__*)hwnd.ToPointer(), (HWND__*)hwndToFocus.ToPointer()); } 

	public virtual void WindowActivated() { } 

	/// <summary>
	/// Only drops the reference to the child wrapper; it is not disconnected here.
	/// </summary>
	protected virtual void Dispose(bool disposing) { if (disposing) mManagedCalcProperties = null; }

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	private unsafe ClientUI_ButtonBar.ButtonModel* mCppModel;
	private unsafe ClientUI_ButtonBar.ButtonController* mCppController;
	private ManagedCalcPropertiesInteropModel mManagedCalcProperties;
	private List<StepActionTypeListItemModel> mManagedAvailableStepActionTypes;
	private unsafe ClientUI_ButtonBar.HUDContext* mCppContextHUD;
	private List<ScriptOptionTypeListItemModel> mManagedAvailableScriptOptionTypes;
}
