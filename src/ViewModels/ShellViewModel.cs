using CommunityToolkit.Mvvm.ComponentModel;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.ViewModels;

/// <summary>The shell: navigation, the page host's current page, and the product name.
/// Every string is a <c>StringTable</c> lookup (ADR-029).</summary>
public partial class ShellViewModel : ObservableObject
{
    [ObservableProperty]
    private NavigationPage selectedPage;

    /// <summary>The device the next Devices visit should focus on, when one was asked for.</summary>
    [ObservableProperty]
    private uint? focusedStreamId;

    public string ProductName => StringTable.Get(StringTable.Keys.ShellProductName);

    /// <summary>
    /// Built once per shell; the list order is the order of the nav rows.
    /// </summary>
    public IReadOnlyList<NavigationItem> Pages { get; } = BuildPages();

    public void Select(NavigationPage page)
    {
        // A plain nav-row click carries no device context — Devices opens fresh
        FocusedStreamId = null;
        // The focus is cleared before the page changes, so a handler of SelectedPage never sees a
        // stale device.
        SelectedPage = page;
    }

    /// <summary>Navigates to the Devices page with the given device focused.</summary>
    public void ShowDevice(uint? streamId)
    {
        Show(NavigationPage.Devices, streamId);
    }

    /// <summary>Navigates to any page with an optional device focus; Devices is the
    /// <see cref="ShowDevice"/> case.</summary>
    public void Show(NavigationPage page, uint? streamId)
    {
        // The focus is set before SelectedPage so that code reacting to the page change already
        // reads the new focus.
        FocusedStreamId = streamId;
        SelectedPage = page;
    }

    private static IReadOnlyList<NavigationItem> BuildPages()
    {
        NavigationPage[] pages =
        [
            NavigationPage.Overview,
            NavigationPage.Devices,
            NavigationPage.Display,
            NavigationPage.Camera,
            NavigationPage.Pairing,
            NavigationPage.Logs,
            NavigationPage.Settings,
        ];

        // Icons are not user-visible text, so they come from the glyph table beside the strings
        var items = new List<NavigationItem>(pages.Length);
        foreach (var page in pages)
        {
            // The label key is built from the enum member name, so renaming a page needs a
            // matching "Shell." entry in the table.
            items.Add(new NavigationItem(page, Label(page), Glyphs.For(page)));
        }

        return items;
    }

    /// <summary>A page's label. Routed through the one table (ADR-029) — no localization system,
    /// but no literal inside layout logic either.</summary>
    private static string Label(NavigationPage page) => StringTable.Get($"Shell.{page}");
}
