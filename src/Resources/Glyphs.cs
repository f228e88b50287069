using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Resources;

/// <summary>
/// The navigation icons, as Segoe MDL2 Assets / Fluent glyphs. Icons are not user text, so they
/// live here rather than in <see cref="StringTable"/>.
/// </summary>
public static class Glyphs
{
    public static string For(NavigationPage page) => page switch
    {
        NavigationPage.Overview => "\uE80F",
        NavigationPage.Devices => "\uE8EA",
        NavigationPage.Display => "\uE7F4",
        NavigationPage.Camera => "\uE714",
        NavigationPage.Pairing => "\uE72E",
        NavigationPage.Logs => "\uE9F9",
        NavigationPage.Settings => "\uE713",
        _ => throw new ArgumentOutOfRangeException(nameof(page), page, null),
    };
}
