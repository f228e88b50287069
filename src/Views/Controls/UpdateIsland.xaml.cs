using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Views.Controls;

/// <summary>
/// The update island: one line, a progress bar or the open card, by the
/// <see cref="UpdateIslandViewModel"/> in its DataContext. The shell window and the
/// runner's desktop island both show it.
/// </summary>
public partial class UpdateIsland : UserControl
{
    public UpdateIsland()
    {
        InitializeComponent();
        DetailsButton.Content = StringTable.Get("Update.Details");
        RetryButton.Content = StringTable.Get("Update.Retry");
        LaterButton.Content = StringTable.Get("Update.Later");
        CardLaterButton.Content = StringTable.Get("Update.Later");
        DismissButton.Content = StringTable.Get("Update.Dismiss");
        CollapseButton.ToolTip = StringTable.Get("Update.Collapse");
    }
}

/// <summary>Visible when the bound <see cref="IslandMode"/> is one of the comma-separated modes in the parameter.</summary>
public sealed class IslandModeVisibility : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is IslandMode mode && ((string)parameter).Split(',').Contains(mode.ToString())
            ? Visibility.Visible
            : Visibility.Collapsed;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
