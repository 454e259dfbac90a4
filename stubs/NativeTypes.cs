/*
 * Stand-ins for the host application's native C++ types, which the wrappers in src/ only see as
 * pointers. Most are opaque. A GCHandle root or a value that Module1 copies as *(long*)p holds one
 * 8-byte field. The host's models that NativeMethods and the Module1 routines in stubs/ work on keep
 * their state in plain fields; a list of unknown length is held through a GCHandle.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

// GCHandle roots: the handle's value sits at offset 0.
internal struct BasicAccountAdminUI_sealed_md_ { long handle; }
internal struct ButtonBarSetupUI_sealed_md_ { long handle; }
internal struct ButtonSetupUI_sealed_md_ { long handle; }
internal struct CalcDialog_sealed_md_ { long handle; }
internal struct ChangeFolderDlg_sealed_md_ { long handle; }
internal struct ConcurrentLoginUI_sealed_md_ { long handle; }
internal struct DebugWorkspace_sealed_md_ { long handle; }
internal struct DotControlSetupInterop_sealed_md_ { long handle; }
internal struct EARNewPasswordUI_sealed_md_ { long handle; }
internal struct EAROpenUI_sealed_md_ { long handle; }
internal struct EditWorkspace_sealed_md_ { long handle; }
internal struct FieldPicker_sealed_md_ { long handle; }
internal struct FMWindow_sealed_md_ { long handle; }
internal struct HostedTagAlertUI_sealed_md_ { long handle; }
internal struct HwndSource_sealed_md_ { long handle; }
internal struct ILayoutObjectTreeModel_sealed_md_ { long handle; }
internal struct IManagedHUDNotificationSubject_sealed_md_ { long handle; }
internal struct LayoutBuilderUI_sealed_md_ { long handle; }
internal struct LayoutObjectTreeWPFWindow_sealed_md_ { long handle; }
internal struct ManagedSegmentsInteropController_sealed_md_ { long handle; }
internal struct ManageLayouts_sealed_md_ { long handle; }
internal struct Preferences_sealed_md_ { long handle; }
internal struct ServerUploadUI_sealed_md_ { long handle; }
internal struct SolutionLaunchCenterUI_sealed_md_ { long handle; }
internal struct Window_sealed_md_ { long handle; }
internal struct WindowInteropHelper_sealed_md_ { long handle; }
internal struct WPFBarCodeOptionsDialog_sealed_md_ { long handle; }
internal struct WPFCameraStillOptionsDialog_sealed_md_ { long handle; }
internal struct WPFCameraVideoOptionsDialog_sealed_md_ { long handle; }
internal struct WPFMicrophoneOptionsDialog_sealed_md_ { long handle; }
internal struct WPFSignatureOptionsDialog_sealed_md_ { long handle; }

namespace msclr.interop.details { internal struct char_buffer { long ptr; } }

namespace std
{
	internal struct dp { long value; }
	internal struct dr { long value; }
	internal struct ad { }
	internal struct ae { internal struct _Bxty { } }
	// A vector: the address of its element block at offset 0, 32 bytes an element.
	internal struct vector { internal long mFirst; }
	internal struct recursive_mutex { }
	internal struct mutex { }
	internal struct ct { }
	internal struct bad_function_call { }
	internal struct dd { }
}

namespace cull
{
	internal struct string_ { long value; }
	internal struct string_2 { long value; }
	internal struct string_3 { long value; }
	internal struct string2_ { long value; }
	internal struct string3_ { long value; }
}

namespace MemberClasses
{
	internal struct AcDbAuditInfo_sealed_md_ { long value; }
	internal struct AcDbAuditInfo_sealed_md_0 { long value; }
}

namespace EditWorkspace
{
	internal struct EditWorkspace___Ctor__MD_ { long value; }
	internal struct EditWorkspace { long value; }
	internal struct commonCommand_nullViewStatusBar___Ctor__MD_ { }
	internal struct showHelpToolTip___Ctor__MD_ { }
	internal struct updateStatusBarText___Ctor__MD_ { }
	internal struct WorkspaceChangedHandler___Ctor__MD_ { }
}

// MFC and Win32
internal struct AFX_MSGMAP { }
internal struct CRuntimeClass { }
internal struct CWnd { }
internal struct CObject { }
internal struct CDataExchange { }
internal struct CDumpContext { }
internal struct CArchive { }
/// <summary>
/// Win32 declares HWND__ with a single unused int. This stub carries a focus flag instead.
/// </summary>
internal struct HWND__ { internal bool mFocused; }

// Opaque host objects that are only passed on or wrapped.
internal struct CAppServices { }
internal struct BaseLaunchCenterWindow___Ctor__MD_ { }
internal struct NETFramework { }
internal struct NativeState_ { }
internal struct BarCodeOptionsInteropWnd { }
internal struct CameraStillOptionsInteropWnd { }
internal struct CameraVideoOptionsInteropWnd { }
internal struct MicrophoneOptionsInteropWnd { }
internal struct SignatureOptionsInteropWnd { }
internal struct ChangeFolderWnd { }
internal struct DotControlSetupInteropWnd { }
internal struct EARNewPasswordWnd { }
internal struct EAROpenWnd { }
internal struct HostedTagAlertWnd { }
internal struct LayoutBuilderWnd { }
internal struct ServerUploadWnd { }
internal struct InteropWnd { }
internal struct CalcInteropWindow { }
internal struct ScriptingInteropWindow { }
internal struct HUDNotificationSubjectInterop { }
internal struct InsertFromIndexModel { }
internal struct IAddAccountModelWrapper { }
internal struct IAutoImportModelWrapper { }
internal struct IColorPickerNativeModelWrapper { }
internal struct IConvertTrialToFullProductModelWrapper { }
internal struct ICustomDeviceGuideSizeModelWrapper { }
internal struct ICustomFontSizeModelWrapper { }
internal struct IDiskFullExtInfoModelWrapper { }
internal struct IEditBaseDirectoryModelWrapper { }
internal struct IGenericListMessageBoxModelWrapper { }
internal struct IIFOEditFilterModelWrapper { }
internal struct IInsertFileOptionsModelWrapper { }
internal struct IDeviceOptionsNativeModelWrapper { }
internal struct IDotControlSetupNativeModelWrapper { }
internal struct IUploadNativeModel { }
internal struct IEARNewPasswordNativeModel { }
internal struct IEAROpenNativeModel { }
internal struct IServerFolderNativeModel { }
internal struct ILayoutBuilderNativeModel { }
internal struct IConcurrentLoginModel { }
internal struct IEditWorkspaceModel { }
internal struct IFieldPickerMixedModel { }
internal struct INativeEventHandler { }
internal struct IClearTagNativeSetter { }
internal struct ICalculationModel { }
internal struct IScript { }
internal struct IScriptNode { }
internal struct IScriptStep { }
internal struct IScriptStepParameter { }
internal struct IScriptView { }
internal struct IScriptingModel { }
internal struct ISearchResult { }
internal struct ITextRun { }
internal struct IWindowModel { }

// Host objects with state.
internal struct IOAuthLoginModel { internal uint mProviders; }
internal struct IContainerDataTransferModelWrapper { internal int mTransfers; }
internal struct IError { internal int mReleases; }
internal struct FieldPickerWnd { internal bool mGrown; }
internal struct InteropWindow { internal long mEventHandler; }
internal struct ManageLayoutsWindow { internal bool mCanInteract; }

internal struct DataTransferSummaryModel
{
	internal Draco.unistring mDialogPreface, mStatusValue, mTransferredValue, mSkippedValue, mDialogEpilogue;
	internal bool mSuccess, mHasAssociatedLogFile;
}

internal struct BasicAccountAdminModel
{
	// List<string>s: the accounts in the order shown, and the order last committed.
	internal GCHandle mOrder, mCommitted;
	internal bool mChanged;

	internal BasicAccountAdminModel(params string[] accounts)
	{
		mOrder = GCHandle.Alloc(new List<string>(accounts));
		mCommitted = GCHandle.Alloc(new List<string>(accounts));
		mChanged = false;
	}

	internal List<string> Order => (List<string>)mOrder.Target;
	internal List<string> Committed => (List<string>)mCommitted.Target;
}

internal struct SharedFile
{
	internal bool mEditable, mHidden;
	internal int mSharingState;
}

internal struct FMBrowserSettingsModel
{
	// SharedFile[]s: the files as edited, and as last committed.
	internal GCHandle mFiles, mCommitted;

	internal FMBrowserSettingsModel(params SharedFile[] files)
	{
		mFiles = GCHandle.Alloc(files);
		mCommitted = GCHandle.Alloc(files.Clone());
	}

	internal SharedFile[] Files => (SharedFile[])mFiles.Target;
	internal SharedFile[] Committed => (SharedFile[])mCommitted.Target;
}

namespace ClientUI_ButtonBar
{
	internal struct SegmentsController { }
	internal struct ButtonController { }
	internal struct HUDContext { }
	internal struct CalcPropertiesModel { }

	internal struct SegmentedBarModel
	{
		internal int mCount, mCurrentIndex, mOrientation, mSelectedSegmentIndex;
		internal bool mCanAddObject;
	}

	internal struct ButtonModel
	{
		internal int mBorderStyle, mGlyphPosition, mGlyphSize;
		internal bool mRealButton, mPopoverButton, mHandoverCursor, mHasAction, mHasPerformScript;
	}

	internal struct PopoverModel
	{
		internal int mEdge;
		internal bool mShowTitleBar;
	}
}
