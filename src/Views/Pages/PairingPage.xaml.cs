/*
 * Code-behind for the pairing page that only loads its XAML and exposes static text properties,
 * each calling StringTable.Get with a fixed key on every read.
 */
using System.Windows.Controls;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.Views.Pages;

public partial class PairingPage : UserControl
{
    public PairingPage()
    {
        InitializeComponent();
    }

    public static string EyebrowLabel => StringTable.Get("Pairing.Eyebrow");

    public static string TitleLabel => StringTable.Get("Pairing.Title");

    public static string SubtitleLabel => StringTable.Get("Pairing.Subtitle");

    public static string CodeLabel => StringTable.Get("Pairing.CodeLabel");

    public static string CodeHelpLabel => StringTable.Get("Pairing.CodeHelp");

    public static string ProtectionLabel => StringTable.Get("Pairing.Protection");

    public static string ProtectionOffWarningLabel => StringTable.Get("Pairing.ProtectionOffWarning");

    public static string NewCodeLabel => StringTable.Get("Pairing.NewCode");

    public static string NewCodeHelpLabel => StringTable.Get("Pairing.NewCodeHelp");

    public static string PairedLabel => StringTable.Get("Pairing.PairedLabel");

    public static string ForgetAllLabel => StringTable.Get("Pairing.ForgetAll");

    /// <summary>
    /// Confirm and cancel texts have their own keys apart from ForgetAllLabel, so the confirmation
    /// step can word its action differently from the first button.
    /// </summary>
    public static string ForgetAllConfirmActionLabel => StringTable.Get("Pairing.ForgetAllConfirmAction");

    public static string CancelLabel => StringTable.Get("Pairing.Cancel");

    /// <summary>
    /// These two reuse the Overview.HostStopped keys, so this page shows the same host-stopped
    /// title and help text as OverviewPage; changing those table entries changes both pages.
    /// </summary>
    public static string HostStoppedTitleLabel => StringTable.Get("Overview.HostStopped");

    public static string HostStoppedHelpLabel => StringTable.Get("Overview.HostStoppedHelp");
}
