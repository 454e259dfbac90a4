/*
 * Fans out change notifications from a native segments controller to up to four managed models;
 * any model that is null is skipped. It raises PropertyChanged through each model's
 * OnPropertyChanged using fixed property names. For selection it borrows the segmented bar model's
 * UpdatingSelect guard, so any SelectedSegmentIndex write made by a handler during those
 * notifications is ignored.
 */
using System;
using System.Runtime.InteropServices;



using WindowsUI;

class ManagedSegmentsInteropController : IManagedSegmentsController, IDisposable
{
    private ManagedSegmentsInteropModel mManagedSegmentsModel;
    private ManagedSegmentedBarInteropModel mManagedSegmentedBarModel;
    private ManagedButtonInteropModel mManagedButtonModel;
    private ManagedPopoverInteropModel mManagedPopoverModel;
    private unsafe ClientUI_ButtonBar.SegmentsController* mCppController;

    /// <summary>
    /// Refreshes only the popover and button properties that depend on the button type; segment and
    /// selection properties are left alone.
    /// </summary>
    public void OnCurrentButtonTypeChanged()
    {
        if (mManagedPopoverModel != null)
        {
            mManagedPopoverModel.OnPropertyChanged("CalcString");
            mManagedPopoverModel.OnPropertyChanged("ShowTitleBar");
            mManagedPopoverModel.OnPropertyChanged("EdgeDirection");
        }
        if (mManagedButtonModel != null)
        {
            mManagedButtonModel.OnPropertyChanged("HasAction");
            mManagedButtonModel.OnPropertyChanged("ActionType");
        }
    }

    /// <summary>
    /// Clears the native controller pointer; the managed model references stay in place.
    /// </summary>
    public unsafe void Disconnect()
    {
        mCppController = null;
    }

    /// <summary>
    /// Full refresh after the current object changes. Segment count and index go first, then
    /// selection, then button and popover properties. RestoreCalcEditFocus on the segments model
    /// comes last, after every other notification has been raised.
    /// </summary>
    public void NotifyCurrentObjectChange()
    {
        if (mManagedSegmentsModel != null)
        {
            mManagedSegmentsModel.OnPropertyChanged("Count");
            mManagedSegmentsModel.OnPropertyChanged("CurrentIndex");
        }

        if (mManagedSegmentedBarModel != null)
        {
            // NotifySelectedSegmentChange repeats the null check, so this outer test only saves
            // the call.
            NotifySelectedSegmentChange();
        }

        if (mManagedButtonModel != null)
        {
            mManagedButtonModel.OnPropertyChanged("GlyphPosition");
            mManagedButtonModel.OnPropertyChanged("GlyphSection");
            mManagedButtonModel.OnPropertyChanged("GlyphIndex");
            mManagedButtonModel.OnPropertyChanged("LabelText");
            mManagedButtonModel.OnPropertyChanged("GlyphSize");
            mManagedButtonModel.OnPropertyChanged("CalcString");
            mManagedButtonModel.OnPropertyChanged("HasHandoverCursor");
            mManagedButtonModel.OnPropertyChanged("ScriptStepLabel");
            mManagedButtonModel.OnPropertyChanged("ActionType");
            mManagedButtonModel.OnPropertyChanged("HasAction");
            mManagedButtonModel.OnPropertyChanged("HasPerformScript");
        }

        if (mManagedPopoverModel != null)
        {
            mManagedPopoverModel.OnPropertyChanged("EdgeDirection");
            mManagedPopoverModel.OnPropertyChanged("ShowTitleBar");
            mManagedPopoverModel.OnPropertyChanged("CalcString");
        }
        if (mManagedSegmentsModel != null)
        {
            mManagedSegmentsModel.OnPropertyChanged("RestoreCalcEditFocus");
        }
    }

    /// <summary>
    /// Raises only ValidateAllCalcs on the segments model; the other models are not notified.
    /// </summary>
    public void NotifyCurrentObjectWillChange()
    {
        if (mManagedSegmentsModel != null)
        {
            mManagedSegmentsModel.OnPropertyChanged("ValidateAllCalcs");
        }
    }

    public void NotifySelectedSegmentChange()
    {
        if (mManagedSegmentedBarModel != null)
        {
            // The previous flag is saved and restored rather than reset to false. If this runs
            // while the setter already holds the guard, wasUpdatingSelect is true, so the flag is
            // still true afterwards and the setter's own reset stays in charge.
            bool wasUpdatingSelect = mManagedSegmentedBarModel.UpdatingSelect;
            // While this is true, any SelectedSegmentIndex set made by a handler of the two events
            // below returns without touching native state.
            mManagedSegmentedBarModel.UpdatingSelect = true;
            mManagedSegmentedBarModel.OnPropertyChanged("SelectSegmentOptions");
            mManagedSegmentedBarModel.OnPropertyChanged("SelectedSegmentIndex");
            mManagedSegmentedBarModel.UpdatingSelect = wasUpdatingSelect;
        }
    }

    #region Construction and disposal

    public unsafe ManagedSegmentsInteropController(ManagedSegmentsInteropModel managedSegmentsModel, ManagedSegmentedBarInteropModel managedSegmentedBarModel, ManagedButtonInteropModel managedButtonModel, ManagedPopoverInteropModel managedPopoverModel, ClientUI_ButtonBar.SegmentsController* cppController)
    {
        mManagedSegmentsModel = managedSegmentsModel;
        mManagedSegmentedBarModel = managedSegmentedBarModel;
        mManagedButtonModel = managedButtonModel;
        mManagedPopoverModel = managedPopoverModel;
        mCppController = cppController;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (!disposing) { System.GC.SuppressFinalize(this); }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
    #endregion // Construction and disposal
}
