/*
 * Does the host's part for the file-sharing settings: sets the UI language and TLS, hands the
 * windows their app services, and wraps a stand-in settings model of three files as the host would.
 * Usage: Example [language id], English by default.
 */
using System;
using System.Globalization;

internal static class Example
{
    private static unsafe int Main(string[] args)
    {
        Module1.SetUILanguage(args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 9);
        Module1.EnableTls();
        CAppServices appServices;
        Module1.SetInteropAppServices(&appServices);
        Console.WriteLine("UI language: " + CultureInfo.CurrentUICulture.Name);

        FMBrowserSettingsModel nativeModel = new FMBrowserSettingsModel(
            new SharedFile { mEditable = true, mSharingState = 1 },
            new SharedFile { mEditable = false, mSharingState = 0 },
            new SharedFile { mEditable = true, mSharingState = 2 });
        FMBrowserSettingsMixedModel settings = new FMBrowserSettingsMixedModel(&nativeModel);

        Print(settings);
        settings.setFileHidden(1, true);
        settings.commitChanges();
        Console.WriteLine("File 1 hidden and committed:");
        Print(settings);
        return 0;
    }

    private static void Print(FMBrowserSettingsMixedModel settings)
    {
        for (int i = 0; i < settings.numberOfFiles(); i++)
        {
            Console.WriteLine("  file {0}: editable={1} sharing={2} hidden={3}",
                i, settings.getIsEditable(i), settings.getSharingState(i), settings.getFileHidden(i));
        }
    }
}
