/*
 * Code-behind for the settings page that loads its XAML and exposes static text properties for
 * bindings. Each getter calls StringTable.Get with a fixed key on every read, and the class holds
 * no state or event handlers.
 */
using System.Windows.Controls;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.Views.Pages;

public partial class SettingsPage : UserControl
{
    public SettingsPage()
    {
        InitializeComponent();
    }

    public static string TitleLabel => StringTable.Get("Settings.Title");

    public static string StartupLabel => StringTable.Get("Settings.StartupLabel");

    public static string StartWithWindowsLabel => StringTable.Get("Settings.StartWithWindows");

    public static string StartWithWindowsHelpLabel => StringTable.Get("Settings.StartWithWindowsHelp");

    public static string OpenWindowAtSignInLabel => StringTable.Get("Settings.OpenWindowAtSignIn");

    public static string OpenWindowAtSignInHelpLabel => StringTable.Get("Settings.OpenWindowAtSignInHelp");

    public static string ServiceLabel => StringTable.Get("Settings.ServiceLabel");

    public static string ServiceStateLabel => StringTable.Get("Settings.ServiceState");

    /// <summary>
    /// Settings.ServiceVersion is also read by OverviewPage.ServiceVersionLabel, so editing that
    /// entry changes both pages.
    /// </summary>
    public static string ServiceVersionLabel => StringTable.Get("Settings.ServiceVersion");

    public static string ServiceStartupLabel => StringTable.Get("Settings.ServiceStartup");

    /// <summary>
    /// This is a fixed string from the table, not a value read from the service; nothing in this
    /// class queries the service's actual startup mode.
    /// </summary>
    public static string ServiceStartupValueLabel => StringTable.Get("Settings.ServiceStartupValue");

    public static string OpenLogFolderLabel => StringTable.Get("Settings.OpenLogFolder");

    public static string AppearanceLabel => StringTable.Get("Settings.AppearanceLabel");

    public static string LanguageLabel => StringTable.Get("Settings.Language");

    /// <summary>
    /// Likewise a fixed table entry, not the current language setting; this class has no logic that
    /// picks among languages.
    /// </summary>
    public static string LanguageValueLabel => StringTable.Get("Settings.LanguageValue");

    public static string ThemeLabel => StringTable.Get("Settings.Theme");

    /// <summary>
    /// Light and night each get their own key; nothing here tracks which theme is active.
    /// </summary>
    public static string ThemeLightLabel => StringTable.Get("Settings.ThemeLight");

    public static string ThemeNightLabel => StringTable.Get("Settings.ThemeNight");

    public static string LanguageNoteLabel => StringTable.Get("Settings.LanguageNote");

    public static string PrivacyLabel => StringTable.Get("Settings.PrivacyLabel");

    public static string AnonymousStatsLabel => StringTable.Get("Settings.AnonymousStats");

    public static string AnonymousStatsHelpLabel => StringTable.Get("Settings.AnonymousStatsHelp");

    public static string CameraLabel => StringTable.Get("Settings.CameraLabel");

    /// <summary>
    /// The standby animation texts sit under the camera section keys but, like every other getter
    /// here, only return table text and change no setting.
    /// </summary>
    public static string StandbyAnimationLabel => StringTable.Get("Settings.StandbyAnimation");

    public static string StandbyAnimationHelpLabel => StringTable.Get("Settings.StandbyAnimationHelp");
}
