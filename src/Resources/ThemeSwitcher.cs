using System.Windows;

namespace TordeVan.Dashboard.Resources;

/// <summary>
/// Swaps the light and night brush dictionaries. The brushes are used through DynamicResource,
/// so open windows follow the swap at once.
/// </summary>
public static class ThemeSwitcher
{
    private const string LightFile = "/Themes/Light.xaml";
    private const string NightFile = "/Themes/Night.xaml";

    /// <summary>Puts the wanted theme in place of the merged light or night dictionary in
    /// <paramref name="resources"/>, leaving every other merged dictionary as it is.</summary>
    public static void Apply(ResourceDictionary resources, bool nightTheme)
    {
        var wanted = nightTheme ? NightFile : LightFile;
        var merged = resources.MergedDictionaries;
        // App.xaml names the theme by a relative source, code by a pack URI: both end alike.
        var current = merged.FirstOrDefault(dictionary =>
            dictionary.Source?.OriginalString is { } source
            && (source.EndsWith(LightFile, StringComparison.OrdinalIgnoreCase)
                || source.EndsWith(NightFile, StringComparison.OrdinalIgnoreCase)));
        if (current?.Source.OriginalString.EndsWith(wanted, StringComparison.OrdinalIgnoreCase) == true)
        {
            return;
        }

        var next = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/Resources" + wanted, UriKind.Absolute),
        };
        if (current is null)
        {
            merged.Add(next);
        }
        else
        {
            merged[merged.IndexOf(current)] = next;
        }
    }
}
