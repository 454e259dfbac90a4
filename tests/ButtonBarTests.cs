/*
 * Tests for the button bar's managed interop models (button, popover, segmented bar and segments)
 * and for the controller that sends notifications out to all of them. Most tests build a stub
 * native struct as a local, pass its address to a model, and check three things: getters read the
 * struct live, setters write through, and PropertyChanged fires with exact names in an exact
 * order. They also check that after Disconnect the getters give defaults and the setters do
 * nothing. ShowActionOption is backed by the static Module1.sShowActionOption rather than by the
 * native struct, so that value carries over between tests and each test that reads it sets it
 * first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ClientUI_ButtonBar;
using WindowsUI;
using Xunit;

// The button bar's models and their controller, each over a stand-in native model.
public unsafe class ButtonBarTests
{
    /// <summary>
    /// Returns a list that keeps filling as the source raises PropertyChanged, in the order raised.
    /// The handler is never removed, so only names raised after this call are caught.
    /// </summary>
    private static List<string> Record(INotifyPropertyChanged source)
    {
        var names = new List<string>();
        source.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
        return names;
    }

    /// <summary>
    /// Every flag is true and every int differs from the disconnected defaults (border 0, label
    /// position, glyph size 8), so a test can tell a value read from the native struct from a
    /// default.
    /// </summary>
    private static ButtonModel EveryFlagSet() => new ButtonModel { mBorderStyle = 2, mGlyphPosition = 1, mGlyphSize = 16,
        mRealButton = true, mPopoverButton = true, mHandoverCursor = true, mHasAction = true, mHasPerformScript = true };

    [Fact]
    public void ButtonPropertiesReadTheNativeButton()
    {
        var native = EveryFlagSet();
        // The model keeps the address of this local, so later writes to native are seen through it
        // for the rest of the test.
        var button = new ManagedButtonInteropModel(&native, null);
        Module1.sShowActionOption = true;

        Assert.Equal((BorderType)2, button.BorderStyle);
        Assert.Equal(GlyphPosition.CONSTANT_GLYPH, button.GlyphPosition);
        Assert.Equal(16, button.GlyphSize);
        Assert.True(button.IsRealButton && button.IsPopoverButton && button.HasHandoverCursor);
        Assert.True(button.HasAction && button.HasPerformScript && button.ShowActionOption);
        // The validation model exists even though the second constructor argument is null.
        Assert.NotNull(button.CalcValidationModel);
    }

    [Fact]
    public void ButtonSettersWriteThrough()
    {
        var native = new ButtonModel();
        var button = new ManagedButtonInteropModel(&native, null);
        var names = Record(button);

        // Each setter raises one notification named after its property, so the three sets give
        // three names in order.
        button.BorderStyle = (BorderType)3;
        button.ShowActionOption = false;
        Assert.Equal(3, native.mBorderStyle);
        Assert.False(Module1.sShowActionOption);
        button.ShowActionOption = true;
        Assert.True(Module1.sShowActionOption);
        Assert.Equal(new[] { "BorderStyle", "ShowActionOption", "ShowActionOption" }, names);

        // This setter writes the native flag but raises nothing, which is why the count stays at
        // 3.
        button.HasHandoverCursor = true;
        Assert.True(native.mHandoverCursor);
        Assert.Equal(3, names.Count);
    }

    [Fact]
    public void ButtonGlyphAndLabelFlagsFollowGlyphPosition()
    {
        // The two flags come from the glyph position. At 0 (label) there is a label but no glyph,
        // at 1 (glyph) there is a glyph but no label, and at 2 there are both.
        var native = new ButtonModel { mGlyphPosition = (int)GlyphPosition.CONSTANT_LABEL };
        var button = new ManagedButtonInteropModel(&native, null);
        Assert.False(button.ButtonHasGlyph);
        Assert.True(button.ButtonHasLabel);

        native.mGlyphPosition = (int)GlyphPosition.CONSTANT_GLYPH;
        Assert.True(button.ButtonHasGlyph);
        Assert.False(button.ButtonHasLabel);

        native.mGlyphPosition = 2;
        Assert.True(button.ButtonHasGlyph);
        Assert.True(button.ButtonHasLabel);

        var names = Record(button);
        // Raising GlyphPosition first raises the two derived flags and then the named property.
        button.OnPropertyChanged("GlyphPosition");
        Assert.Equal(new[] { "ButtonHasGlyph", "ButtonHasLabel", "GlyphPosition" }, names);
    }

    [Fact]
    public void DisconnectedButtonGivesDefaultsAndIgnoresSets()
    {
        var native = EveryFlagSet();
        var button = new ManagedButtonInteropModel(&native, null);
        Module1.sShowActionOption = true;
        // Recording starts only after Disconnect, so any notification the disconnect itself raises
        // is not counted.
        button.Disconnect();
        var names = Record(button);

        // Native still holds every flag set, so these values can only be the disconnected
        // defaults.
        Assert.Equal((BorderType)0, button.BorderStyle);
        Assert.Equal(GlyphPosition.CONSTANT_LABEL, button.GlyphPosition);
        Assert.Equal(8, button.GlyphSize);
        Assert.False(button.IsRealButton || button.IsPopoverButton || button.HasHandoverCursor);
        Assert.False(button.HasAction || button.HasPerformScript || button.ShowActionOption);

        button.BorderStyle = (BorderType)5;
        button.ShowActionOption = false;
        button.HasHandoverCursor = false;
        // After Disconnect, the setters leave both the native struct and the static untouched and
        // raise no notifications.
        Assert.Equal(2, native.mBorderStyle);
        Assert.True(Module1.sShowActionOption && native.mHandoverCursor);
        Assert.Empty(names);
    }

    [Fact]
    public void PopoverEdgeAndTitleBarGoThroughTheNativePopover()
    {
        var native = new PopoverModel { mEdge = 2, mShowTitleBar = true };
        var popover = new ManagedPopoverInteropModel(&native);
        var names = Record(popover);

        Assert.Equal((PopoverEdge)2, popover.EdgeDirection);
        Assert.True(popover.ShowTitleBar);
        popover.EdgeDirection = (PopoverEdge)1;
        popover.ShowTitleBar = false;
        Assert.Equal(1, native.mEdge);
        Assert.False(native.mShowTitleBar);
        Assert.Equal(new[] { "EdgeDirection", "ShowTitleBar" }, names);

        popover.Disconnect();
        // The native edge is still 1, but a disconnected popover reports the bottom edge.
        Assert.Equal(PopoverEdge.EDGE_BOTTOM, popover.EdgeDirection);
    }

    [Fact]
    public void SegmentedBarOrientationAndSelectionGoThroughTheNativeModel()
    {
        var native = new SegmentedBarModel { mOrientation = 1 };
        var bar = new ManagedSegmentedBarInteropModel(&native);
        var names = Record(bar);

        Assert.Equal((Orientation)1, bar.Orientation);
        bar.Orientation = (Orientation)0;
        Assert.Equal(0, native.mOrientation);
        // Setting the index raises SelectSegmentOptions before SelectedSegmentIndex.
        bar.SelectedSegmentIndex = 3;
        Assert.Equal(3, native.mSelectedSegmentIndex);
        Assert.Equal(3, bar.SelectedSegmentIndex);
        Assert.Equal(new[] { "Orientation", "SelectSegmentOptions", "SelectedSegmentIndex" }, names);

        // While UpdatingSelect is true, setting the index neither writes to the native model nor
        // raises a notification.
        bar.UpdatingSelect = true;
        bar.SelectedSegmentIndex = 1;
        Assert.Equal(3, native.mSelectedSegmentIndex);
        Assert.Equal(3, names.Count);
    }

    [Fact]
    public void SegmentsReadCountIndexAndNavigation()
    {
        var native = new SegmentedBarModel { mCount = 1, mCurrentIndex = 0, mCanAddObject = true };
        // This model takes its native struct through SetCppModel after construction rather than
        // through its constructor.
        var segments = new ManagedSegmentsInteropModel();
        segments.SetCppModel(&native);

        Assert.Equal(1, segments.Count);
        // With a count of 1 there is no previous or next object. The same struct read again at
        // count 2 reports that there is one.
        Assert.False(segments.HasPreviousNextObject);
        native.mCount = 2;
        native.mCurrentIndex = 1;
        Assert.Equal(2, segments.Count);
        Assert.Equal(1, segments.CurrentIndex);
        Assert.True(segments.CanAddObject);
        Assert.True(segments.HasPreviousNextObject);
    }

    [Fact]
    public void SegmentsFanNotificationsOutBeforeTheNamedProperty()
    {
        // No native model is attached, yet OnPropertyChanged still raises every name.
        var segments = new ManagedSegmentsInteropModel();
        var names = Record(segments);

        // CurrentIndex is preceded by CurrentType and NavigatorText. Count is preceded by
        // HasPreviousNextObject, CanAddObject, CanRemoveObject and NavigatorText.
        segments.OnPropertyChanged("CurrentIndex");
        segments.OnPropertyChanged("Count");
        Assert.Equal(new[] { "CurrentType", "NavigatorText", "CurrentIndex",
            "HasPreviousNextObject", "CanAddObject", "CanRemoveObject", "NavigatorText", "Count" }, names);
    }

    /// <summary>
    /// All four models have null native pointers, and each gets a recorder before the controller is
    /// built, so the lists also catch anything raised while the controller is constructed.
    /// </summary>
    private sealed class ButtonBar
    {
        internal readonly ManagedSegmentsInteropModel Segments = new ManagedSegmentsInteropModel();
        internal readonly ManagedSegmentedBarInteropModel Bar = new ManagedSegmentedBarInteropModel(null);
        internal readonly ManagedButtonInteropModel Button = new ManagedButtonInteropModel(null, null);
        internal readonly ManagedPopoverInteropModel Popover = new ManagedPopoverInteropModel(null);
        internal readonly List<string> SegmentsNames, BarNames, ButtonNames, PopoverNames;
        internal readonly ManagedSegmentsInteropController Controller;

        internal ButtonBar()
        {
            SegmentsNames = Record(Segments);
            BarNames = Record(Bar);
            ButtonNames = Record(Button);
            PopoverNames = Record(Popover);
            Controller = new ManagedSegmentsInteropController(Segments, Bar, Button, Popover, null);
        }
    }

    [Fact]
    public void ControllerNotifiesEachModelOfTheNewObject()
    {
        var bar = new ButtonBar();
        // The segments list holds the Count fan-out, then the CurrentIndex fan-out, then
        // RestoreCalcEditFocus. The button list opens with the GlyphPosition fan-out.
        bar.Controller.NotifyCurrentObjectChange();

        Assert.Equal(new[] { "HasPreviousNextObject", "CanAddObject", "CanRemoveObject", "NavigatorText", "Count",
            "CurrentType", "NavigatorText", "CurrentIndex", "RestoreCalcEditFocus" }, bar.SegmentsNames);
        Assert.Equal(new[] { "SelectSegmentOptions", "SelectedSegmentIndex" }, bar.BarNames);
        Assert.Equal(new[] { "ButtonHasGlyph", "ButtonHasLabel", "GlyphPosition", "GlyphSection", "GlyphIndex",
            "LabelText", "GlyphSize", "CalcString", "HasHandoverCursor", "ScriptStepLabel", "ActionType", "HasAction",
            "HasPerformScript" }, bar.ButtonNames);
        Assert.Equal(new[] { "EdgeDirection", "ShowTitleBar", "CalcString" }, bar.PopoverNames);
    }

    [Fact]
    public void ControllerLeavesUpdatingSelectAsItFoundIt()
    {
        var bar = new ButtonBar();
        bar.Controller.NotifyCurrentObjectChange();
        Assert.False(bar.Bar.UpdatingSelect);
        bar.Bar.UpdatingSelect = true;
        bar.Controller.NotifySelectedSegmentChange();
        Assert.True(bar.Bar.UpdatingSelect);
    }

    [Fact]
    public void ControllerRaisesButtonTypeAndWillChangeNotifications()
    {
        var bar = new ButtonBar();
        // Each list holds the names raised by both calls together, in the order they were raised.
        bar.Controller.OnCurrentButtonTypeChanged();
        bar.Controller.NotifyCurrentObjectWillChange();

        Assert.Equal(new[] { "CalcString", "ShowTitleBar", "EdgeDirection" }, bar.PopoverNames);
        Assert.Equal(new[] { "HasAction", "ActionType" }, bar.ButtonNames);
        Assert.Equal(new[] { "ValidateAllCalcs" }, bar.SegmentsNames);
    }

    [Fact]
    public void ControllerWithSomeModelsMissingDoesNotThrow()
    {
        var bar = new ButtonBar();
        // Each controller lacks some of its models, and every call must skip the null ones without
        // throwing.
        var controllers = new[]
        {
            new ManagedSegmentsInteropController(null, bar.Bar, null, null, null),
            new ManagedSegmentsInteropController(bar.Segments, null, null, null, null),
            new ManagedSegmentsInteropController(null, null, bar.Button, bar.Popover, null),
        };
        foreach (var controller in controllers)
        {
            controller.NotifyCurrentObjectWillChange();
            controller.NotifyCurrentObjectChange();
            controller.OnCurrentButtonTypeChanged();
        }
        // Only the first controller holds the segmented bar, so a non-empty list shows that a
        // controller with missing models still notifies the models it does have.
        Assert.NotEmpty(bar.BarNames);
    }
}
