namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// Record equality compares Programs by reference, so two states with equal-looking lists differ
/// unless they share the same list instance.
/// </summary>
public sealed record UpdateState(UpdateStage Stage, UpdateOffer? Offer, DownloadProgress? Progress = null, UpdateFailure? Failure = null)
{
    /// <summary>Nothing to say: no offer, and nothing in flight.</summary>
    public static readonly UpdateState Idle = new(UpdateStage.None, null, null, null);

    /// <summary>
    /// Defaults to empty, so a state built without it lists no programs.
    /// </summary>
    public IReadOnlyList<string> Programs { get; init; } = Array.Empty<string>();
}

/// <summary>
/// Questions the indicator and the update window ask of an <see cref="UpdateState"/>.
/// </summary>
public static class UpdateStateRules
{
    /// <returns>True while an offer has to reach the indicator and the update window.</returns>
    public static bool HasPendingOffer(this UpdateState state) =>
        state.Stage switch
        {
            UpdateStage.Offered or UpdateStage.Ready or UpdateStage.Waiting or UpdateStage.Downloading or UpdateStage.Verifying
                or UpdateStage.CameraInUse or UpdateStage.Failed => true,
            _ => false,
        };

    /// <returns>
    /// Whether trying again makes sense; a file that did not match the offer would only
    /// be fetched the same way again.
    /// </returns>
    public static bool CanRetry(this UpdateFailure failure) => failure != UpdateFailure.Unverified;
}
