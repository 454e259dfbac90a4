/*
 * Stand-in for the managed UI library (WindowsUI and its neighbours WPFC and PDFControlWPF), which
 * is not part of this code base. It holds only what the wrappers in src/ name: the interfaces they
 * implement, the enums they cast native ints to, and the window and dialog classes that Module1
 * keeps in GCHandle roots. Plain C# types with no WPF base classes, so that they load under Mono.
 */
namespace WindowsUI
{
	internal interface IAddAccountManagedModelWrapper { }
	internal interface IAutoImportManagedModelWrapper { }
	internal interface ICommonUploadModel { }
	internal interface IConcurrentLoginManagedModel { }
	internal interface IContainerDataTransferManagedModelWrapper { }
	internal interface IConvertTrialToFullProductManagedModelWrapper { }
	internal interface ICustomDeviceGuideSizeManagedModelWrapper { }
	internal interface ICustomFontSizeManagedModelWrapper { }
	internal interface IDataTransferSummaryManagedModel { }
	internal interface IDiskFullExtInfoManagedModelWrapper { }
	internal interface IEARNewPasswordManagedModel { }
	internal interface IEAROpenManagedModel { }
	internal interface IEditBaseDirectoryManagedModelWrapper { }
	internal interface IFMBrowserSettingsManagedModel { }
	internal interface IFieldPickerEventHandler { }
	internal interface IManagedEventHandler { }
	internal interface IGenericListMessageBoxManagedModelWrapper { }
	internal interface IClearTagSetter { }
	internal interface IIFOFilterManagedModelWrapper { }
	internal interface IInsertFileOptionsManagedModelWrapper { }
	internal interface IInsertFromIndexManagedModel { }
	internal interface AppServices { }
	internal interface IManagedButtonController { }
	internal interface IManagedButtonModel { }
	internal interface ICalcValidationWrapper { }
	internal interface IButtonCalcValidationWrapper : ICalcValidationWrapper { }
	internal interface IManagedNativeResources { }
	internal interface IError { }
	internal interface IManagedHUDContext { }
	internal interface IManagedPopoverModel { }
	internal interface IManagedSegmentedBarModel { }
	internal interface IManagedSegmentsController { }
	internal interface IManagedSegmentsModel { }
	internal interface IOAuthLoginManagedModel { }
	internal interface IServerFolderModel { }
	internal interface IWPFDotControlSetupModelWrapper { }
	internal interface IManagedHUDNotificationSubject { }

	internal abstract class IBasicAccountAdminManagedModel
	{
		public abstract bool HasUserMadeChanges();
		public abstract int CommitAll();
		public abstract void AbortAll();
		public abstract bool MoveAccountItem(int src, int dest);
	}

	internal enum BorderType { }
	internal enum GlyphPosition { CONSTANT_LABEL, CONSTANT_GLYPH }
	internal enum PopoverEdge { EDGE_BOTTOM }
	internal enum Orientation { }

	internal class SegmentTypeListItemModel { }
	internal class StepActionTypeListItemModel { }
	internal class ScriptOptionTypeListItemModel { }
	internal class ButtonBarSetupUI { }
	internal class ButtonSetupUI { }
	internal class BasicAccountAdminUI { }
	internal class ChangeFolderDlg { }
	internal class ConcurrentLoginUI { }
	internal class WPFSignatureOptionsDialog { }
	internal class WPFBarCodeOptionsDialog { }
	internal class WPFMicrophoneOptionsDialog { }
	internal class WPFCameraVideoOptionsDialog { }
	internal class WPFCameraStillOptionsDialog { }
	internal class WPFDotControlSetupDialog { }
	internal class EARNewPasswordUI { }
	internal class EAROpenUI { }
	internal class FieldPicker { }
	internal class HostedTagAlertUI { }
	internal class LayoutBuilderUI { }
	internal class ServerUploadUI { }
	internal class SolutionLaunchCenterUI { }

	internal class FMWindow
	{
		// The application services every window asks for its keys.
		internal static AppServices appKeyGetter;
	}

	internal static class GlobalEventHandler
	{
		internal static bool HandlersRegistered;

		internal static void RegisterHandlers()
		{
			HandlersRegistered = true;
		}
	}
}

namespace WindowsUI.Scripting
{
	internal interface ICalcModel { }
	internal interface IEditWorkspaceManagedModel { }
	internal interface IScript { }
	internal interface IScriptNode { }
	internal interface IScriptStep { }
	internal interface IScriptStepParameter { }
	internal interface IScriptView { }
	internal interface ISearchResult { }
	internal interface IScripting { }
	internal interface ITextRun { }
	internal interface IWindow { }

	internal class CalcDialog { }
	internal class EditWorkspace { }
	internal class DebugWorkspace { }
	internal class Preferences { }
}

namespace WindowsUI.LayoutObjectTree
{
	internal interface ILayoutObjectTreeModel { }
	internal class LayoutObjectTreeWPFWindow { }
}

namespace WindowsUI.ManageLayouts
{
	internal class ManageLayouts { }
}

namespace WPFC
{
	internal interface IColorPickerManagedModel { }
	internal interface IWPFDeviceOptionsModelWrapper { }
}

namespace PDFControlWPF
{
	internal interface IFieldPickerManagedModel { }
}
