/*
 * Turns update states into the properties of a compact update indicator and its expandable details
 * card. Callers push states through Show or Apply, or installer phases through ShowInstall. Apply
 * rebuilds every bound property from the stored state, the installed version, a pending notice and
 * the revealed flag. The commands re-run Apply with the stored state to open or close the card,
 * and hand install, retry and postpone to the callbacks given at construction.
 */
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TordeVan.Dashboard.Services.Updates;
using TordeVan.Dashboard.Resources;
using StringTable = TordeVan.Dashboard.Resources.StringTable;

namespace TordeVan.Dashboard.ViewModels;

public sealed partial class UpdateIslandViewModel : ObservableObject
{
    /// <summary>
    /// Bytes per mebibyte, used to turn received and total byte counts into whole megabytes.
    /// </summary>
    private const double MiB = 1_048_576.0;

    /// <summary>
    /// Install gets true when the user installs despite a waiting session or a camera in use, which
    /// matches the "Install anyway" label.
    /// </summary>
    private readonly Func<bool, Task> install;
    private readonly Func<Task> retry;
    private readonly Action postpone;

    /// <summary>
    /// The state and installed version last passed to Apply, kept so Show, ShowNotice and the
    /// commands can re-render without the caller.
    /// </summary>
    private UpdateState state = UpdateState.Idle;
    private Version installed = new(0, 0, 0);
    /// <summary>
    /// True once a postponed offer has been brought back through the link; Apply clears it whenever
    /// the stage is not Postponed.
    /// </summary>
    private bool revealed;
    private string? notice;

    [ObservableProperty]
    private IslandMode mode;

    [ObservableProperty]
    private bool cardOpen;

    [ObservableProperty]
    private string headline = string.Empty;

    [ObservableProperty]
    private string? percentText;

    [ObservableProperty]
    private string? megabytesText;

    [ObservableProperty]
    private double progress;

    [ObservableProperty]
    private bool canRetry;

    [ObservableProperty]
    private bool sessionWarning;

    [ObservableProperty]
    private string installLabel = string.Empty;

    [ObservableProperty]
    private string cardInfo = string.Empty;

    [ObservableProperty]
    private IReadOnlyList<UpdateNote> notes = Array.Empty<UpdateNote>();

    [ObservableProperty]
    private IReadOnlyList<IslandNote> noteLines = Array.Empty<IslandNote>();

    [ObservableProperty]
    private string linkText = string.Empty;

    [ObservableProperty]
    private string cardTitle = string.Empty;

    public UpdateIslandViewModel(
        Func<bool, Task> install,
        Func<Task> retry,
        Action postpone)
    {
        this.install = install;
        this.retry = retry;
        this.postpone = postpone;
    }

    public void Show(UpdateState next)
    {
        // Keeps the stored installed version and the current card state, so only the stage
        // changes.
        Apply(next, installed, CardOpen);
    }

    public void ShowInstall(RunnerPhase phase)
    {
        // Sets the properties directly and leaves the stored state untouched, so the next Apply
        // overwrites all of this. Any phase not listed falls back to the Done text, but only
        // RunnerPhase.Done switches the mode to Done.
        Headline = StringTable.Get(phase switch
        {
            RunnerPhase.Verifying => "Update.Verifying",
            RunnerPhase.Consent => "Update.Consent",
            RunnerPhase.Installing => "Update.Installing",
            _ => "Update.Done"
        });
        PercentText = null;
        MegabytesText = null;
        Progress = 1;
        CanRetry = false;
        CardOpen = false;
        Mode = phase == RunnerPhase.Done ? IslandMode.Done : IslandMode.Progress;
    }

    public void ShowNotice(string text)
    {
        // The notice stays in place across later Apply calls and replaces the headline and mode
        // until Later clears it.
        notice = text;
        Apply(state, installed, false);
    }

    public void Apply(UpdateState next, Version installedVersion, bool cardOpen)
    {
        state = next;
        installed = installedVersion;
        if (next.Stage != UpdateStage.Postponed)
        {
            revealed = false;
        }

        var offer = next.Offer;
        var version = offer?.Version.ToString(3) ?? string.Empty;
        // The card opens only if it was asked for, no notice is showing, the stage is Offered,
        // Postponed or Waiting, and a Postponed offer has been revealed.
        var card = cardOpen &&
                   notice is null &&
                   next.Stage is UpdateStage.Offered or UpdateStage.Postponed or UpdateStage.Waiting &&
                   (next.Stage != UpdateStage.Postponed || revealed);

        Headline = notice ?? next.Stage switch
        {
            UpdateStage.Downloading => StringTable.Get("Update.Downloading"),
            UpdateStage.Verifying => StringTable.Get("Update.Verifying"),
            UpdateStage.HandedOff => StringTable.Get("Update.Consent"),
            UpdateStage.Failed => FailureText(next.Failure),
            UpdateStage.CameraInUse => CameraText(next.Programs),
            UpdateStage.None => string.Empty,
            _ => string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.Available"), version)
        };

        // While downloading with no progress report yet, this shows 0 of the offer's size.
        DownloadProgress? transfer = next.Stage == UpdateStage.Downloading
            ? next.Progress ?? new DownloadProgress(0, offer?.Size ?? 0)
            : null;
        // For example, 5,242,880 of 10,485,760 bytes gives 0.5. A download with a total of 0 gives
        // 0.0, while Verifying and HandedOff show a full bar.
        Progress = transfer is { Total: > 0 } value
            ? (double)value.Received / value.Total
            : next.Stage is UpdateStage.Verifying or UpdateStage.HandedOff ? 1.0 : 0.0;

        // The value is rounded down, so 999 of 1000 bytes shows 99 and 100 appears only when the
        // download is complete.
        PercentText = transfer is { Total: > 0 } progress
            ? ((int)Math.Floor(progress.Received * 100.0 / progress.Total))
                .ToString(CultureInfo.CurrentCulture)
            : null;
        // Shown for any download, even when the total is 0. For example, 3,670,016 bytes rounds
        // down to 3.
        MegabytesText = transfer is not { } transferValue
            ? null
            : string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Update.Megabytes"),
                (int)Math.Floor(transferValue.Received / MiB),
                (int)Math.Floor(transferValue.Total / MiB));

        // Retry is hidden while a notice is showing, even if the failure could be retried.
        CanRetry = notice is null && next.Failure is { } cause && UpdateStateRules.CanRetry(cause);
        SessionWarning = next.Stage == UpdateStage.Waiting;
        InstallLabel = StringTable.Get(
            SessionWarning || next.Stage == UpdateStage.CameraInUse
                ? "Update.InstallAnyway"
                : "Update.Install");
        CardInfo = StringTable.Get(SessionWarning ? "Update.Card.Session" : "Update.Card.Info");
        Notes = offer?.Notes ?? Array.Empty<UpdateNote>();
        NoteLines = Notes.Select(note => new IslandNote(Glyph(note.Icon), note.Text)).ToArray();
        LinkText = string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.Link"), version);
        CardTitle = offer is null ? string.Empty : "TordeVan " + version;
        CardOpen = card;
        // A Postponed stage shows Hold until the link reveals it, then behaves like Offered.
        Mode = notice is not null
            ? IslandMode.Notice
            : next.Stage switch
            {
                UpdateStage.None => IslandMode.Hidden,
                UpdateStage.Offered => card ? IslandMode.Card : IslandMode.Available,
                UpdateStage.Waiting => card ? IslandMode.Card : IslandMode.Hold,
                UpdateStage.Postponed => revealed ? card ? IslandMode.Card : IslandMode.Available : IslandMode.Hold,
                UpdateStage.Failed => IslandMode.Failure,
                UpdateStage.CameraInUse => IslandMode.Hold,
                _ => IslandMode.Progress
            };
    }

    private static string CameraText(IReadOnlyList<string> programs)
    {
        // Blank names are dropped. For example, ["A", "", "B", "C"] becomes "A, B", then the
        // localized "and" text, then "C".
        var names = programs.Where(name => !string.IsNullOrWhiteSpace(name)).ToArray();
        if (names.Length == 0)
        {
            return StringTable.Get("Update.CameraInUse.Unknown");
        }

        var list = names.Length == 1
            ? names[0]
            : string.Join(", ", names[..^1]) + StringTable.Get("Update.CameraInUse.And") + names[^1];
        return string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.CameraInUse"), list);
    }

    private string FailureText(UpdateFailure? failure)
    {
        // Refused and Failed include the installed version. A null failure or any other value
        // falls back to the network error text.
        return failure switch
        {
            UpdateFailure.Unverified => StringTable.Get("Update.Error.Unverified"),
            UpdateFailure.Refused => string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.Error.Refused"), installed.ToString(3)),
            UpdateFailure.Failed => string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.Error.Failed"), installed.ToString(3)),
            UpdateFailure.Busy => StringTable.Get("Update.Error.Busy"),
            _ => StringTable.Get("Update.Error.Network")
        };
    }

    private static string Glyph(string code)
    {
        // The icon code is read as a hex code point, so "E710" becomes U+E710. Anything that does
        // not parse uses the fallback glyph.
        return int.TryParse(code, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value)
            ? char.ConvertFromUtf32(value)
            : "\uE73E";
    }

    [RelayCommand]
    private void Details()
    {
        Apply(state, installed, true);
    }

    [RelayCommand]
    private void Collapse()
    {
        Apply(state, installed, false);
    }

    [RelayCommand]
    private Task Install()
    {
        return install(state.Stage is UpdateStage.Waiting or UpdateStage.CameraInUse);
    }

    [RelayCommand]
    private Task Retry()
    {
        return retry();
    }

    [RelayCommand]
    private void Later()
    {
        // The first Later only dismisses a notice, without postponing.
        if (notice is not null)
        {
            notice = null;
            Apply(state, installed, false);
            return;
        }

        revealed = false;
        // Afterwards the view re-renders with the stored state, because this class never changes
        // the state itself.
        postpone();
        Apply(state, installed, false);
    }

    [RelayCommand]
    private void OpenFromLink()
    {
        // From a Postponed stage the link brings the indicator back collapsed. From Waiting it
        // opens the card directly. Other stages ignore it.
        if (state.Stage == UpdateStage.Postponed)
        {
            revealed = true;
            Apply(state, installed, false);
        }
        else if (state.Stage == UpdateStage.Waiting)
        {
            Apply(state, installed, true);
        }
    }
}
