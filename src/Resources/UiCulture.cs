using System.Globalization;
using System.Windows;
using System.Windows.Markup;

namespace TordeVan.Dashboard.Resources;

/// <summary>
/// The dashboard has one language (ADR-029): its UI culture is English on every thread, while
/// numbers and dates keep following the user's own culture.
/// </summary>
public static class UiCulture
{
    /// <summary>Called once at start, before any window exists.</summary>
    public static void Apply()
    {
        var english = CultureInfo.GetCultureInfo("en");
        CultureInfo.DefaultThreadCurrentUICulture = english;
        CultureInfo.CurrentUICulture = english;

        // WPF bindings format with the element's Language, which defaults to en-US whatever the
        // user's culture; this makes them agree with the view models' CurrentCulture formatting.
        FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement),
            new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
    }
}
