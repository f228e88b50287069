namespace TordeVan.Dashboard.Services.Updates;

/// The installer screen's whole state, and the rules for moving it. Owns nothing that can fail: the verification, the
/// elevation, the download and the session watch are other services doing the work, and they say what happened by
/// calling in here.
public sealed class UpdateFlow
{
  public UpdateState State
  {
    get;
    private set;
  } = UpdateState.Idle;

  public event EventHandler? Changed;

  /// The version the user last said "not now" to.
  private Version? postponed;

  /// The check found a version in the feed. A version the user said "not now" to stays postponed, a version that
  /// failed stays failed, and an install the user asked for is never taken back by a later poll.
  public void OfferFound(UpdateOffer offer, bool sessionActive)
  {
    // While a download, check, camera wait or hand-off is under way, a poll never replaces the
    // install the user asked for.
    if (Busy) return;
    // A version that failed stays Failed when the feed offers it again. Only a different version
    // replaces the failure.
    if (State.Offer is not null && State.Offer.Version == offer.Version && State.Stage == UpdateStage.Failed) return;
    // A postponed version comes back as Postponed whatever the session state, so polls never
    // re-prompt for it.
    if (postponed == offer.Version) { Set(new UpdateState(UpdateStage.Postponed, offer)); return; }
    Set(new UpdateState(sessionActive ? UpdateStage.Waiting : UpdateStage.Offered, offer));
  }

  /// The feed answered and carries nothing newer.
  public void OfferGone()
  {
    if (UpdateStateRules.HasPendingOffer(State)) Set(UpdateState.Idle);
  }

  public void SessionChanged(bool active)
  {
    if (active && State.Stage == UpdateStage.Offered) Set(State with { Stage = UpdateStage.Waiting });
    else if (!active && State.Stage == UpdateStage.Waiting) Set(State with { Stage = UpdateStage.Offered });
  }

  public void Postpone()
  {
    if (State.Stage is UpdateStage.Offered or UpdateStage.Waiting or UpdateStage.CameraInUse or UpdateStage.Failed)
    {
      postponed = State.Offer!.Version;
      Set(new UpdateState(UpdateStage.Postponed, State.Offer));
    }
  }

  /// Someone said "Install and restart", or the wait for leaving gave up. Returns false when it was refused: busy, a
  /// failure that cannot be retried, or out of order.
  public bool RequestInstall(bool force)
  {
    // Waiting installs only when forced, because the wait gave up. Failed installs when no failure
    // was recorded or the failure can be retried.
    var allowed = State.Stage switch
    {
      UpdateStage.Offered or UpdateStage.Postponed => true,
      UpdateStage.Waiting => force,
      UpdateStage.Failed => State.Failure is not { } f || UpdateStateRules.CanRetry(f),
      _ => false,
    };
    if (!allowed) return false;
    Set(new UpdateState(UpdateStage.Downloading, State.Offer!));
    return true;
  }

  public void ReportProgress(DownloadProgress progress)
  {
    if (State.Stage == UpdateStage.Downloading) Set(State with { Progress = progress });
  }

  public void Downloaded()
  {
    if (State.Stage == UpdateStage.Downloading) Set(State with { Stage = UpdateStage.Verifying });
  }

  /// The hash and chain matched: the installer is handed off.
  public void Verified()
  {
    if (State.Stage is UpdateStage.Verifying or UpdateStage.CameraInUse)
      Set(State with { Stage = UpdateStage.HandedOff, Programs = [] });
  }

  public void CameraInUse(IReadOnlyList<string> programs)
  {
    if (State.Stage is not (UpdateStage.Verifying or UpdateStage.CameraInUse)) return;
    // An unchanged program list raises no Changed. This comparison is needed because record
    // equality compares the Programs reference, not its items.
    if (State.Stage == UpdateStage.CameraInUse && State.Programs.SequenceEqual(programs)) return;
    // ToArray keeps a copy, so the caller can reuse its list.
    Set(State with { Stage = UpdateStage.CameraInUse, Programs = programs.ToArray() });
  }

  public bool InstallDespiteCamera()
  {
    if (State.Stage != UpdateStage.CameraInUse) return false;
    Set(State with { Stage = UpdateStage.HandedOff, Programs = [] });
    return true;
  }

  public void Fail(UpdateFailure failure)
  {
    // A failure reported when no install is running, for example after a postpone, is dropped.
    if (Busy && State.Offer is not null) Set(new UpdateState(UpdateStage.Failed, State.Offer, Failure: failure));
  }

  /// The user's "try again": the same version, the same four steps over again.
  public bool Retry() => State.Stage == UpdateStage.Failed && RequestInstall(force: true);

  /// The runner never started (UAC refused, the copy from the install failed): the window shows what happened rather
  /// than sitting on a bar that can no longer move.
  public void ResumeAfterRunner(UpdateOffer offer, UpdateFailure failure) =>
    Set(new UpdateState(UpdateStage.Failed, offer, Failure: failure));

  private bool Busy => State.Stage is UpdateStage.Downloading or UpdateStage.Verifying
    or UpdateStage.CameraInUse or UpdateStage.HandedOff;

  private void Set(UpdateState next)
  {
    // Record equality: an equal state is not stored and raises no Changed.
    if (next == State) return;
    State = next;
    Changed?.Invoke(this, EventArgs.Empty);
  }
}
