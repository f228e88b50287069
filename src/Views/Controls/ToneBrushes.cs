/*
 * Maps a Tone to the names of theme resources; StateLabel uses the foreground key for its text and
 * dot.
 */
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Views.Controls;

/// <summary>
/// Klucze zasobów wariantów — wspólne dla komórek, metryk i etykiet.
/// </summary>
internal static class ToneBrushes
{
    public static string Foreground(Tone tone) => tone switch
    {
        Tone.Ok => "Rentero.Ok",
        Tone.Accent => "Rentero.AccentText",
        Tone.Warn => "Rentero.Warn",
        Tone.Danger => "Rentero.Danger",
        _ => "Rentero.TextDim",
    };

    /// <summary>
    /// Unlike Foreground, which falls back to the dim text key, Neutral and any other tone get null
    /// here, meaning no tint key.
    /// </summary>
    public static string? Tint(Tone tone) => tone switch
    {
        Tone.Ok => "Rentero.OkTint",
        Tone.Accent => "Rentero.AccentTint",
        Tone.Warn => "Rentero.WarnTint",
        Tone.Danger => "Rentero.DangerTint",
        _ => null,
    };
}
