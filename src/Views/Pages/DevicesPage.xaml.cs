/*
 * Code-behind for the devices page: it builds the XAML tree, publishes localized strings as static
 * read-only properties, and turns a row's view click into a shell navigation call. Each label
 * property calls StringTable.Get with its key on every read rather than caching, so the text
 * follows the table at the moment it is read. The page keeps no state of its own; the row's view
 * model supplies the navigation target.
 */
using System.Windows;
using System.Windows.Controls;
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Views.Pages;

public partial class DevicesPage : UserControl
{
    public DevicesPage()
    {
        // Builds the element tree declared in the page's XAML; named elements from that markup
        // exist only after this call.
        InitializeComponent();
    }

    // Clés de chaînes exposées pour XAML.
    public static string EyebrowLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.Eyebrow");
    public static string TitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.Title");
    public static string SubtitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.Subtitle");
    /// <summary>
    /// The column headers use Devices.Column.* keys, separate from the Display.Column.* keys the
    /// display page reads for its own Mode and Resolution headers.
    /// </summary>
    public static string DeviceColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.Column.Device");
    public static string StateColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.Column.State");
    public static string ModeColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.Column.Mode");
    public static string ResolutionColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.Column.Resolution");
    public static string ViewLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.View");
    public static string OfflineNoteLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.OfflineNote");
    public static string NoDeviceTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.NoDevice");
    public static string NoDeviceHelpLabel => TordeVan.Dashboard.Resources.StringTable.Get("Devices.NoDeviceHelp");
    /// <summary>
    /// These four labels read Overview.* keys, not Devices.* ones; the host-stopped pair is also
    /// read by the display page, so one table entry changes both pages.
    /// </summary>
    public static string HostStoppedTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Overview.HostStopped");
    public static string HostStoppedHelpLabel => TordeVan.Dashboard.Resources.StringTable.Get("Overview.HostStoppedHelp");
    public static string NeverPairedTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Overview.NeverPaired");
    public static string NeverPairedHelpLabel => TordeVan.Dashboard.Resources.StringTable.Get("Overview.NeverPairedHelp");

    // Clic sur « Voir » d'une ligne, relayé vers la page désignée par la ligne
    // elle-même ; l'identifiant de flux n'accompagne que la page Affichage.
    private void OnViewClick(object sender, RoutedEventArgs e)
    {
        // Matches only a FrameworkElement whose DataContext is a DeviceRowViewModel with a
        // non-null DetailsPage; any other sender, or a row with no details page, makes the click
        // do nothing.
        if (sender is FrameworkElement { DataContext: DeviceRowViewModel { DetailsPage: { } page } row })
        {
            // The page itself is passed as the origin of the request.
            ShellNavigation.Show(this, page, page == NavigationPage.Display ? row.StreamId : null);
        }
    }
}
