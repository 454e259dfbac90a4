/*
 * The tests build native model structs as locals and hand their addresses to the mixed and managed
 * wrapper classes. They then drive each wrapper and read the struct fields directly, which shows
 * whether a call reached the native side. Each wrapper keeps only a pointer to a local, so the
 * native struct has to stay in scope for as long as its wrapper is used. Tests that marshal text
 * into a struct dispose the marshalers at the very end, after the last read through the wrapper.
 */
using System;
using msclr.interop;
using Xunit;

// The wrappers over the host's account, transfer, file-sharing, OAuth and window models.
public unsafe class HostModelTests
{
    [Fact]
    public void AccountMoveMarksAChangeAndCommitClearsIt()
    {
        var native = new BasicAccountAdminModel("a", "b", "c");
        // The wrapper gets the address of the local struct, so the Order and Committed lists
        // checked below are the same lists the wrapper changes.
        var admin = new BasicAccountAdminMixedModel(&native);

        Assert.False(admin.HasUserMadeChanges());
        // Moving index 0 to index 2 takes "a" out and puts it at the end, which turns a,b,c into
        // b,c,a, and the call reports true.
        Assert.True(admin.MoveAccountItem(0, 2));
        Assert.Equal(new[] { "b", "c", "a" }, native.Order);
        Assert.True(admin.HasUserMadeChanges());
        // The test expects CommitAll to return 0 and to copy the current order into Committed,
        // after which the change flag is clear again.
        Assert.Equal(0, admin.CommitAll());
        Assert.False(admin.HasUserMadeChanges());
        Assert.Equal(new[] { "b", "c", "a" }, native.Committed);
    }

    [Fact]
    public void AccountAbortPutsBackTheCommittedOrder()
    {
        var native = new BasicAccountAdminModel("a", "b", "c");
        var admin = new BasicAccountAdminMixedModel(&native);

        // This move would give c,a,b, and AbortAll has to put a,b,c back from the last committed
        // order.
        admin.MoveAccountItem(2, 0);
        admin.AbortAll();
        Assert.Equal(new[] { "a", "b", "c" }, native.Order);
        Assert.False(admin.HasUserMadeChanges());
    }

    [Fact]
    public void AccountMoveOutOfRangeChangesNothing()
    {
        var native = new BasicAccountAdminModel("a", "b", "c");
        var admin = new BasicAccountAdminMixedModel(&native);

        // With three items, index 3 is one past the end, so the move is refused and leaves both
        // the order and the change flag alone.
        Assert.False(admin.MoveAccountItem(0, 3));
        Assert.Equal(new[] { "a", "b", "c" }, native.Order);
        Assert.False(admin.HasUserMadeChanges());
    }

    [Fact]
    public void TransferSummaryTextsAndFlagsComeThrough()
    {
        var native = new DataTransferSummaryModel { mSuccess = true, mHasAssociatedLogFile = false };
        // Each marshaler writes the address of a native copy of its text into the named string
        // field of the struct, and the cast matches the pointer type the marshaler takes.
        var texts = new[]
        {
            new UnicodeStringMarshaler((ushort**)&native.mDialogPreface, "Preface"),
            new UnicodeStringMarshaler((ushort**)&native.mStatusValue, "Done"),
            new UnicodeStringMarshaler((ushort**)&native.mTransferredValue, "12 records"),
            new UnicodeStringMarshaler((ushort**)&native.mSkippedValue, "3 skipped"),
            new UnicodeStringMarshaler((ushort**)&native.mDialogEpilogue, "Epilogue"),
        };
        var summary = new DataTransferSummaryMixedModel(&native);

        Assert.Equal("Preface", summary.GetDialogPreface());
        Assert.Equal("Done", summary.GetStatusValue());
        Assert.Equal("12 records", summary.GetTransferredValue());
        Assert.Equal("3 skipped", summary.GetSkippedValue());
        Assert.Equal("Epilogue", summary.GetDialogEpilogue());
        Assert.True(summary.IsSuccess());
        Assert.False(summary.HasAssociatedLogFile());

        // The flags are changed on the struct after the wrapper exists, so the asserts below pass
        // only if the wrapper reads through its pointer on each call instead of keeping the first
        // values.
        native.mSuccess = false;
        native.mHasAssociatedLogFile = true;
        Assert.False(summary.IsSuccess());
        Assert.True(summary.HasAssociatedLogFile());
        // Disposing frees the native copies, so it comes after the last call that reads the
        // strings.
        foreach (var text in texts)
            text.Dispose();
    }

    [Fact]
    public void TransferSummaryStringWithNoTextGivesNull()
    {
        // A default struct has no text pointers, and the wrapper is expected to give null rather
        // than an empty string.
        var native = new DataTransferSummaryModel();
        Assert.Null(new DataTransferSummaryMixedModel(&native).GetStatusValue());
    }

    /// <summary>
    /// The three files are editable, read-only and editable, and only file 1 starts hidden. The
    /// later tests rely on this pattern.
    /// </summary>
    private static FMBrowserSettingsModel ThreeFiles() => new FMBrowserSettingsModel(
        new SharedFile { mEditable = true, mSharingState = 1 },
        new SharedFile { mEditable = false, mSharingState = 0, mHidden = true },
        new SharedFile { mEditable = true, mSharingState = 2 });

    [Fact]
    public void FileSharingReadsCountAndEditableForEachFile()
    {
        var native = ThreeFiles();
        var settings = new FMBrowserSettingsMixedModel(&native);

        Assert.Equal(3, settings.numberOfFiles());
        Assert.True(settings.getIsEditable(0));
        Assert.False(settings.getIsEditable(1));
        Assert.True(settings.getIsEditable(2));
    }

    [Fact]
    public void FileSharingSetsAndReadsBackEachFile()
    {
        var native = ThreeFiles();
        var settings = new FMBrowserSettingsMixedModel(&native);

        // All values are set before any is read back, so a write that landed on the wrong index
        // would show up in the second loop.
        for (int i = 0; i < 3; i++)
        {
            settings.setSharingState(i, 10 + i);
            // i != 1 gives hidden states of true, false, true, which differ from the starting
            // pattern for files 0 and 2.
            settings.setFileHidden(i, i != 1);
        }
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(10 + i, settings.getSharingState(i));
            Assert.Equal(i != 1, settings.getFileHidden(i));
        }
    }

    [Fact]
    public void FileSharingAbortPutsBackTheCommittedValues()
    {
        var native = ThreeFiles();
        var settings = new FMBrowserSettingsMixedModel(&native);

        settings.setSharingState(0, 5);
        // The commit makes 5 the value that abort returns to. The later 7, and file 1 being
        // un-hidden, are both undone, so file 1 is hidden again as it was in ThreeFiles.
        settings.commitChanges();
        settings.setSharingState(0, 7);
        settings.setFileHidden(1, false);
        settings.abortChanges();

        Assert.Equal(5, settings.getSharingState(0));
        Assert.True(settings.getFileHidden(1));
    }

    [Fact]
    public void OAuthIconCountIsTheProviderCount()
    {
        var native = new IOAuthLoginModel { mProviders = 3 };
        var login = new OAuthLoginMixedModel(&native);
        // When providers exist, showing the default providers does not add an icon, so the count
        // stays at the provider count of 3.
        login.SetShowDefaultOAuthProviders(true);

        Assert.Equal(3u, login.GetNumberOfOAuthIcons());
    }

    [Fact]
    public void OAuthWithNoProvidersCountsTheDefaultIconOnlyWhenShown()
    {
        var native = new IOAuthLoginModel();
        var login = new OAuthLoginMixedModel(&native);

        // With no providers the count is 0 while the defaults are hidden, and it becomes 1 once
        // they are shown.
        Assert.Equal(0u, login.GetNumberOfOAuthIcons());
        login.SetShowDefaultOAuthProviders(true);
        Assert.Equal(1u, login.GetNumberOfOAuthIcons());
    }

    [Fact]
    public void FieldPickerGrowAndShrinkReachTheWindow()
    {
        var window = new FieldPickerWnd();
        // The second constructor argument is null, which shows that resizing needs only the window
        // pointer.
        var handler = new FieldPickerEventHandler(&window, null);

        handler.ResizeWindow(true);
        Assert.True(window.mGrown);
        handler.ResizeWindow(false);
        Assert.False(window.mGrown);
    }

    [Fact]
    public void ClosingAHostedWindowHandsFocusOn()
    {
        // Each wrapper is built with null arguments and its ClosingWindow method is used as an
        // Action of two IntPtrs, so one loop can run all three.
        var closing = new Action<IntPtr, IntPtr>[]
        {
            new EditWorkspaceManagedModel(null).ClosingWindow,
            new ManagedSegmentedBarInteropModel(null).ClosingWindow,
            new ManagedButtonInteropModel(null, null).ClosingWindow,
        };
        foreach (var close in closing)
        {
            // Each pass gets fresh window structs, so no wrapper can pass only because of focus
            // state left behind by the previous one.
            var hwnd = new HWND__ { mFocused = true };
            var hwndToFocus = new HWND__();
            close((IntPtr)(&hwnd), (IntPtr)(&hwndToFocus));
            Assert.False(hwnd.mFocused);
            Assert.True(hwndToFocus.mFocused);
        }
    }
}
