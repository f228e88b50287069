namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// One entry in the dashboard's navigation.
/// </summary>
/// <remarks>
/// Pure data — which pages exist, what they are called, and what glyph marks
/// them — so there is a single place a new page gets added.
/// </remarks>
public sealed record NavigationItem(NavigationPage Page, string Label, string Glyph);
