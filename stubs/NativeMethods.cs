/*
 * Stand-in for the host application's native routines, which the wrappers in src/ call through
 * NativeMethods and through the Module1 routines in this file. Each one does what its name says to
 * the plain fields of the stand-in native objects in NativeTypes.cs. Native strings are
 * null-terminated UTF-16 buffers in HGlobal memory whose address sits at offset 0 of a
 * Draco.unistring or std.NativeValueBuffer, as msclr.interop.UnicodeStringMarshaler writes them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static unsafe class NativeMethods
{
    #region Account administration

    internal static bool hasUserMadeChanges(BasicAccountAdminModel* model) => model->mChanged;

    internal static int commitAll(BasicAccountAdminModel* model)
    {
        model->Committed.Clear();
        model->Committed.AddRange(model->Order);
        model->mChanged = false;
        return 0;
    }

    internal static void abortAll(BasicAccountAdminModel* model)
    {
        model->Order.Clear();
        model->Order.AddRange(model->Committed);
        model->mChanged = false;
    }

    internal static bool moveAccountItem(BasicAccountAdminModel* model, int src, int dest)
    {
        List<string> order = model->Order;
        if (src < 0 || src >= order.Count || dest < 0 || dest >= order.Count)
            return false;
        string item = order[src];
        order.RemoveAt(src);
        order.Insert(dest, item);
        model->mChanged = true;
        return true;
    }

    #endregion

    #region Data transfer summary

    internal static Draco.unistring* getDialogPreface(DataTransferSummaryModel* model) => &model->mDialogPreface;
    internal static Draco.unistring* getStatusValue(DataTransferSummaryModel* model) => &model->mStatusValue;
    internal static Draco.unistring* getTransferredValue(DataTransferSummaryModel* model) => &model->mTransferredValue;
    internal static Draco.unistring* getSkippedValue(DataTransferSummaryModel* model) => &model->mSkippedValue;
    internal static Draco.unistring* getDialogEpilogue(DataTransferSummaryModel* model) => &model->mDialogEpilogue;
    internal static bool isSuccess(DataTransferSummaryModel* model) => model->mSuccess;
    internal static bool hasAssociatedLogFile(DataTransferSummaryModel* model) => model->mHasAssociatedLogFile;

    #endregion

    #region File sharing settings

    internal static int getNumberOfFiles(FMBrowserSettingsModel* model) => model->Files.Length;
    internal static bool getIsEditable(FMBrowserSettingsModel* model, int index) => model->Files[index].mEditable;
    internal static int getSharingState(FMBrowserSettingsModel* model, int index) => model->Files[index].mSharingState;
    internal static void setSharingState(FMBrowserSettingsModel* model, int index, int state) => model->Files[index].mSharingState = state;
    internal static bool getFileHidden(FMBrowserSettingsModel* model, int index) => model->Files[index].mHidden;
    internal static void setFileHidden(FMBrowserSettingsModel* model, int index, bool isHidden) => model->Files[index].mHidden = isHidden;
    internal static void commitChanges(FMBrowserSettingsModel* model) => model->Files.CopyTo(model->Committed, 0);
    internal static void abortChanges(FMBrowserSettingsModel* model) => model->Committed.CopyTo(model->Files, 0);

    #endregion

    internal static uint getNumberOfOAuthProviders(IOAuthLoginModel* model) => model->mProviders;
    internal static void doTransfer(IContainerDataTransferModelWrapper* model) => model->mTransfers++;
    internal static void releaseError(IError* error) => error->mReleases++;

    #region Windows

    internal static void CPPResizeWindow(FieldPickerWnd* window, bool grow) => window->mGrown = grow;

    internal static void CPPClosingWindow(HWND__* hwnd, HWND__* hwndToFocus)
    {
        if (hwnd != null)
            hwnd->mFocused = false;
        if (hwndToFocus != null)
            hwndToFocus->mFocused = true;
    }

    #endregion

    #region Segmented bar

    internal static int getOrientation(ClientUI_ButtonBar.SegmentedBarModel* model) => model->mOrientation;
    internal static void setOrientation(ClientUI_ButtonBar.SegmentedBarModel* model, int orientation) => model->mOrientation = orientation;
    internal static int getSelectedSegmentIndex(ClientUI_ButtonBar.SegmentedBarModel* model) => model->mSelectedSegmentIndex;
    internal static void setSelectedSegmentIndex(ClientUI_ButtonBar.SegmentedBarModel* model, int index) => model->mSelectedSegmentIndex = index;

    #endregion
}

internal partial class Module1
{
    #region Windows

    internal static unsafe long GetWindowEventHandler(InteropWindow* window) => window->mEventHandler;
    internal static unsafe void SetCanInteract(ManageLayoutsWindow* window, bool canInteract) => window->mCanInteract = canInteract;

    #endregion

    #region Segmented bar, button and popover

    internal static unsafe int GetSegmentCount(ClientUI_ButtonBar.SegmentedBarModel* model) => model->mCount;
    internal static unsafe int GetCurrentSegmentIndex(ClientUI_ButtonBar.SegmentedBarModel* model) => model->mCurrentIndex;
    internal static unsafe bool GetCanAddSegment(ClientUI_ButtonBar.SegmentedBarModel* model) => model->mCanAddObject;

    internal static unsafe int GetBorderStyle(ClientUI_ButtonBar.ButtonModel* model) => model->mBorderStyle;
    internal static unsafe void SetBorderStyle(ClientUI_ButtonBar.ButtonModel* model, int style) => model->mBorderStyle = style;
    internal static unsafe int GetGlyphPosition(ClientUI_ButtonBar.ButtonModel* model) => model->mGlyphPosition;
    internal static unsafe int GetGlyphSize(ClientUI_ButtonBar.ButtonModel* model) => model->mGlyphSize;
    internal static unsafe bool GetIsRealButton(ClientUI_ButtonBar.ButtonModel* model) => model->mRealButton;
    internal static unsafe bool GetIsPopoverButton(ClientUI_ButtonBar.ButtonModel* model) => model->mPopoverButton;
    internal static unsafe bool GetHasHandoverCursor(ClientUI_ButtonBar.ButtonModel* model) => model->mHandoverCursor;
    internal static unsafe void SetHasHandoverCursor(ClientUI_ButtonBar.ButtonModel* model, bool handover) => model->mHandoverCursor = handover;
    internal static unsafe bool GetHasAction(ClientUI_ButtonBar.ButtonModel* model) => model->mHasAction;
    internal static unsafe bool GetHasPerformScript(ClientUI_ButtonBar.ButtonModel* model) => model->mHasPerformScript;

    // The show-action option is one setting for the whole host.
    internal static bool sShowActionOption;
    internal static bool GetShowActionOption() => sShowActionOption;
    internal static void SetShowActionOption(bool show) => sShowActionOption = show;

    internal static unsafe int GetEdgeDirection(ClientUI_ButtonBar.PopoverModel* model) => model->mEdge;
    internal static unsafe void SetEdgeDirection(ClientUI_ButtonBar.PopoverModel* model, int edge) => model->mEdge = edge;
    internal static unsafe bool GetShowTitleBar(ClientUI_ButtonBar.PopoverModel* model) => model->mShowTitleBar;
    internal static unsafe void SetShowTitleBar(ClientUI_ButtonBar.PopoverModel* model, bool show) => model->mShowTitleBar = show;

    #endregion

    #region Native strings and memory

    internal static unsafe ushort* GetStringChars(std.NativeValueBuffer* value) => (ushort*)*(long*)value;

    internal static unsafe void CopyString(std.NativeValueBuffer* destination, std.NativeValueBuffer* source)
    {
        ushort* text = GetStringChars(source);
        *(long*)destination = text == null ? 0 : Marshal.StringToHGlobalUni(new string((char*)text)).ToInt64();
    }

    internal static unsafe void DestroyString(std.NativeValueBuffer* target)
    {
        FreeNativeBuffer(GetStringChars(target));
        *(long*)target = 0;
    }

    internal static unsafe void CopyUnistring(Draco.unistring* destination, Draco.unistring* source) =>
        CopyString((std.NativeValueBuffer*)destination, (std.NativeValueBuffer*)source);

    internal static unsafe void DestroyUnistring(Draco.unistring* target) => DestroyString((std.NativeValueBuffer*)target);

    internal static unsafe void FreeNativeBuffer(void* buffer) => Marshal.FreeHGlobal((IntPtr)buffer);

    internal static void FreeBlock(long block, int count, int size) => Marshal.FreeHGlobal((IntPtr)block);

    internal static unsafe void FreeVectorElements(std.vector* vector)
    {
        FreeBlock(vector->mFirst, 0, 32);
        vector->mFirst = 0;
    }

    #endregion

    #region MFC runtime classes and message maps

    private static readonly Dictionary<string, IntPtr> sStatics = new Dictionary<string, IntPtr>();

    // The one static instance that the named routine hands out, made on its first call.
    private static unsafe T* StaticInstance<T>([CallerMemberName] string routine = null) where T : unmanaged
    {
        // Each calling routine's name gets its own block, allocated on the first call and then
        // returned on every later call. The block is never filled in, and Marshal.AllocHGlobal
        // does not zero it. This differs from MFC, where a CRuntimeClass static holds the class
        // name, object size, schema and base class, and an AFX_MSGMAP static holds the base map
        // and the entry table.
        if (!sStatics.TryGetValue(routine, out IntPtr instance))
            sStatics[routine] = instance = Marshal.AllocHGlobal(Math.Max(sizeof(T), 1));
        return (T*)instance;
    }

    internal static unsafe CRuntimeClass* guz() => StaticInstance<CRuntimeClass>();
    internal static unsafe CRuntimeClass* ipf() => StaticInstance<CRuntimeClass>();
    internal static unsafe AFX_MSGMAP* GetChangeFolderThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetCameraStillThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetCameraVideoThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetMicrophoneThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetBarCodeThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetSignatureThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetDotControlSetupThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetEARNewPasswordThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetEAROpenThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetFieldPickerThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetHostedTagAlertThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetInteropWndThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetLayoutBuilderThisMessageMap() => StaticInstance<AFX_MSGMAP>();
    internal static unsafe AFX_MSGMAP* GetServerUploadThisMessageMap() => StaticInstance<AFX_MSGMAP>();

    #endregion

    #region Constructors and destructors of objects that hold nothing here

    internal static unsafe void gic(std.dd* fixup) { }
    internal static unsafe void ghv(std.mutex* mutex) { }
    internal static unsafe void ghw(std.recursive_mutex* mutex) { }
    internal static unsafe void ghz(std.bad_function_call* error) { }
    internal static unsafe void gxj(cull.string2_* value) { }
    internal static unsafe void gza(MemberClasses.AcDbAuditInfo_sealed_md_* info) { }
    internal static unsafe void hbu(EditWorkspace.EditWorkspace___Ctor__MD_* handler) { }
    internal static unsafe void hbz(EditWorkspace.commonCommand_nullViewStatusBar___Ctor__MD_* handler) { }
    internal static unsafe void hcb(EditWorkspace.showHelpToolTip___Ctor__MD_* handler) { }
    internal static unsafe void hcc(EditWorkspace.updateStatusBarText___Ctor__MD_* handler) { }
    internal static unsafe void hcd(EditWorkspace.WorkspaceChangedHandler___Ctor__MD_* handler) { }
    internal static unsafe void hcz(NativeState_* state) { }
    internal static unsafe void heh(BaseLaunchCenterWindow___Ctor__MD_* window) { }

    #endregion
}
