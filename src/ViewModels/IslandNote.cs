namespace TordeVan.Dashboard.ViewModels;

/// <summary>One overview island's text and its glyph.</summary>
public sealed record IslandNote(string Glyph, string Text);
