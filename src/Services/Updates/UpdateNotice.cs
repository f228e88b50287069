namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// Whether an update found by the background check should be announced: only for an
/// offer, only while the window is not visible, and once per version.
/// </summary>
public static class UpdateNotice
{
    /// <param name="notifiedVersion">The "major.minor.build" of the last version notified.</param>
    /// <returns>True when a notice for this offer should be shown now.</returns>
    public static bool ShouldNotify(UpdateState state, string? notifiedVersion, bool windowVisible) =>
        state.Stage == UpdateStage.Offered
        && !windowVisible
        && state.Offer is not null
        && state.Offer.Version.ToString(3) != notifiedVersion;
}
