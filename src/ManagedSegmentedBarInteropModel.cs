/*
 * Managed segmented bar model bound to a native segmented bar model. Orientation and
 * SelectedSegmentIndex read and write the native model and raise PropertyChanged when they are
 * set. Once Disconnect has nulled the pointer, reads return zero and writes do nothing. The
 * UpdatingSelect flag, which the segments controller also sets, blocks nested selection writes
 * while change notifications run.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;



using WindowsUI;

class ManagedSegmentedBarInteropModel : IManagedSegmentedBarModel, INotifyPropertyChanged, IDisposable
{
    private unsafe ClientUI_ButtonBar.SegmentedBarModel* mCppModel;
    /// <summary>
    /// True while selection notifications are being raised; the SelectedSegmentIndex setter ignores
    /// writes while it is set.
    /// </summary>
    private bool mUpdatingSelect;
    private bool mNoChangeSelectedSegmentIndex;

    public bool NoChangeSelectedSegmentIndex
    {
        [return: MarshalAs(UnmanagedType.U1)] get { return mNoChangeSelectedSegmentIndex; }
        [param: MarshalAs(UnmanagedType.U1)] set { mNoChangeSelectedSegmentIndex = value; }
    }

    public unsafe Orientation Orientation
    {
        get
        {
            int value = 0;
            if (mCppModel != null)
            {
                value = NativeMethods.getOrientation(mCppModel);
            }

            return (Orientation)value;
        }
        set
        {
            if (mCppModel != null)
            {
                NativeMethods.setOrientation(mCppModel, (int)value);
                OnPropertyChanged("Orientation");
            }
        }
    }

    public unsafe int SelectedSegmentIndex
    {
        get
        {
            int index = 0;
            if (mCppModel != null)
            {
                index = NativeMethods.getSelectedSegmentIndex(mCppModel);
            }

            return index;
        }
        set
        {
            // The guard drops reentrant writes: if a PropertyChanged handler sets
            // SelectedSegmentIndex again, that nested set returns at once instead of writing
            // native state and raising the events again.
            if (mCppModel != null && !mUpdatingSelect)
            {
                mUpdatingSelect = true;
                NativeMethods.setSelectedSegmentIndex(mCppModel, value);
                // SelectSegmentOptions is raised before SelectedSegmentIndex, and both are raised
                // while the guard is still set.
                OnPropertyChanged("SelectSegmentOptions");
                OnPropertyChanged("SelectedSegmentIndex");
                mUpdatingSelect = false;
            }
        }
    }

    public unsafe void Disconnect()
    {
        mCppModel = null;
    }

    #region PropertyChanged Event

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected virtual void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e)
    {
        // Copying the delegate first keeps the null check and the call on the same handler list,
        // even if a subscriber detaches in between.
        PropertyChangedEventHandler handler = this.PropertyChanged;
        if (handler!=null)
        handler(sender, e);
    }

    public void OnPropertyChanged(String propertyName)
    {
        raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    #endregion // PropertyChanged Event

    public bool UpdatingSelect
    {
        [return: MarshalAs(UnmanagedType.U1)] get { return mUpdatingSelect; }
        [param: MarshalAs(UnmanagedType.U1)] set { mUpdatingSelect = value; }
    }

    public virtual unsafe void ClosingWindow(IntPtr /* HWND */ hwnd, IntPtr /* HWND */ hwndToFocus)
    {
        // Each IntPtr is turned into an HWND__ pointer with ToPointer and passed to native code
        // unchanged.
        NativeMethods.CPPClosingWindow((HWND__*)hwnd.ToPointer(), (HWND__*)hwndToFocus.ToPointer());
    }

    public virtual void WindowActivated()
    {
    }

    #region Construction and disposal

    public unsafe ManagedSegmentedBarInteropModel(ClientUI_ButtonBar.SegmentedBarModel* cppModel)
    {
        mCppModel = cppModel;
        mUpdatingSelect = false;
        mNoChangeSelectedSegmentIndex = false;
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
