namespace TordeVan.Dashboard.ViewModels;
/// <summary>
/// One row of the Display tab's Connected Sessions module.
/// Structured (not pre-joined text) so the UI can bind the resolution and
/// the frame rate into two distinct columns and style the state word on its
/// own. The ViewModel still supplies those already-formatted strings.
/// </summary>
public sealed record DisplaySessionRow(
    uint StreamId,
    string Name,
    string ModeText,
    string ResolutionText,
    string FpsText,
    string StateText,
    bool IsStreaming,
    bool IsMirrorFallback,
    bool IsFirst,
    bool IsFocused);
