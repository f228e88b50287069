namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// The colour family a state reads in; <see cref="Views.Controls.ToneBrushes"/> maps each to its brushes.
/// </summary>
public enum Tone
{
    Neutral,
    Ok,
    Accent,
    Warn,
    Danger,
}
