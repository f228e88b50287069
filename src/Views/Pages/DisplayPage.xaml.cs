/*
 * Code-behind for the display page: it builds its XAML tree and exposes localized strings as
 * static read-only properties for the markup to read. It holds no fields and handles no events.
 * Each property calls StringTable.Get with a fixed key on every read, so nothing is cached and a
 * changed table entry shows up the next time the property is read.
 */
using System.Windows;
using System.Windows.Controls;

namespace TordeVan.Dashboard.Views.Pages;

public partial class DisplayPage : UserControl
{
    public DisplayPage()
    {
        // Builds the element tree declared in the page's XAML; named elements from that markup
        // exist only after this call.
        InitializeComponent();
    }

    // Clés de chaînes exposées pour XAML ; les libellés partagés avec la vue
    // d'ensemble empruntent Overview.*.
    public static string EyebrowLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.Eyebrow");
    public static string TitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.Title");
    public static string SubtitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.Subtitle");
    /// <summary>
    /// The virtual display card's title and subtitle, followed by the labels for its driver and
    /// monitor fields.
    /// </summary>
    public static string VirtualDisplayTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.VirtualDisplayTitle");
    public static string VirtualDisplaySubtitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.VirtualDisplaySubtitle");
    public static string DriverInstalledLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.DriverInstalledLabel");
    public static string DriverOpenLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.DriverOpenLabel");
    public static string MonitorLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.MonitorLabel");
    public static string DeclaredLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.DeclaredLabel");
    /// <summary>
    /// Heading of the sessions table.
    /// </summary>
    public static string SessionsTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.SessionsTitle");
    /// <summary>
    /// Session table headers use Display.Column.* keys, separate from the Devices.Column.* keys the
    /// devices page uses for Mode and Resolution, so the two pages can word them differently.
    /// </summary>
    public static string DeviceStateColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.Column.DeviceState");
    public static string ModeColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.Column.Mode");
    public static string ResolutionColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.Column.Resolution");
    public static string FpsColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.Column.Fps");
    /// <summary>
    /// Title and help text shown as a pair when the sessions table has no rows.
    /// </summary>
    public static string NoSessionLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.NoSession");
    public static string NoSessionHelpLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.NoSessionHelp");
    public static string MirrorFallbackLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.MirrorFallback");
    public static string PhoneDecidesLabel => TordeVan.Dashboard.Resources.StringTable.Get("Display.PhoneDecides");
    /// <summary>
    /// The host-stopped pair reads Overview.* keys, the same ones the devices page reads, so
    /// editing either entry changes the text on both pages.
    /// </summary>
    public static string HostStoppedTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Overview.HostStopped");
    public static string HostStoppedHelpLabel => TordeVan.Dashboard.Resources.StringTable.Get("Overview.HostStoppedHelp");

}
