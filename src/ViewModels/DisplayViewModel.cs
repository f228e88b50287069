/*
 * Turns each host status poll into the Display tab's bindable state: driver installation,
 * driver-open state, the attached monitor, and the list of connected sessions. Apply is the
 * per-poll entry point. It sets host-data flags from HostDataState and, when a status exists,
 * fills the summary, driver and monitor texts and rebuilds the session rows.
 * RefreshDriverInstallation runs on its own and reads the injected probe. Focus and ApplySessions
 * share focusedStreamId, so a focused row keeps its flag when later polls rebuild the rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// Container holding every value the Display tab binds to.
/// </summary>
public partial class DisplayViewModel : ObservableObject
{
    /// <summary>
    /// The CommunityToolkit source generator turns each of these fields into a PascalCase property
    /// that raises change notifications, and the code assigns those properties rather than the
    /// fields.
    /// </summary>
    [ObservableProperty] private bool hasHostData;
    [ObservableProperty] private bool shouldShowHostStopped;
    [ObservableProperty] private bool isShowingStaleStatus;
    [ObservableProperty] private string statusAgeText = string.Empty;
    [ObservableProperty] private Tone summaryTone;
    [ObservableProperty] private string summaryText = string.Empty;
    [ObservableProperty] private string sessionCountText = string.Empty;
    [ObservableProperty] private string driverInstalledText;
    [ObservableProperty] private bool isDriverMissing;
    [ObservableProperty] private string driverOpenText = string.Empty;
    [ObservableProperty] private bool isDriverOpenProblem;
    [ObservableProperty] private string monitorText = string.Empty;
    [ObservableProperty] private string declaredResolutionText = string.Empty;
    [ObservableProperty] private bool hasSessions;

    /// <summary>
    /// Rebuilt in place (Clear + Add) by <see cref="ApplySessions"/> only
    /// when the rows change, so the list keeps its scroll position across
    /// polls.
    /// </summary>
    public ObservableCollection<DisplaySessionRow> Sessions { get; } = new();

    /// <summary>
    /// Probe returning true, false, or null when installation cannot be determined.
    /// </summary>
    private readonly Func<bool?> isDriverInstalled;
    /// <summary>
    /// Remembered so that rows rebuilt on later polls still carry the focus flag.
    /// </summary>
    private uint? focusedStreamId;

    public DisplayViewModel(Func<bool?> isDriverInstalled)
    {
        this.isDriverInstalled = isDriverInstalled;
        // Shown until the first RefreshDriverInstallation call replaces it.
        driverInstalledText = StringTable.Get("Overview.Metric.Unknown");
    }

    /// <summary>
    /// Re-reads whether the virtual display driver is installed and refreshes
    /// the driver installation text. Independent of <see cref="Apply(Status?, bool, TimeSpan?)"/>
    /// because driver installation is a property of the machine, not of any
    /// one host session.
    /// </summary>
    public void RefreshDriverInstallation()
    {
        bool? installed = isDriverInstalled();
        // Only a definite false counts as missing; an unknown result does not raise the warning.
        IsDriverMissing = installed == false;
        DriverInstalledText = installed switch
        {
            true => StringTable.Get("Display.Yes"),
            false => StringTable.Get("Display.NotInstalled"),
            null => StringTable.Get("Overview.Metric.Unknown"),
        };
    }

    /// <summary>
    /// Apply one poll result. State semantics reuse
    /// <see cref="HostDataState"/> to decide whether there is any status
    /// to show.
    /// </summary>
    public void Apply(Status? status, bool hostRunning, TimeSpan? statusAge)
    {
        HostDataState state = HostDataState.From(status, hostRunning, statusAge);
        HasHostData = state.HasHostData;
        IsShowingStaleStatus = state.IsShowingStaleStatus;
        StatusAgeText = state.StatusAgeText;
        ShouldShowHostStopped = !hostRunning && status is null;

        // With no status, the earlier summary, driver texts and session rows stay as they were.
        if (status is null)
        {
            return;
        }

        SummaryText = SessionRules.SummarizeDisplay(status.Display);
        // A null Display matches neither property pattern and falls through to Neutral. An
        // attached monitor wins over a connected driver.
        SummaryTone = status.Display switch
        {
            { MonitorId: > 0 } => Tone.Ok,
            { DriverConnected: true } => Tone.Accent,
            _ => Tone.Neutral,
        };

        ApplyDriverAndMonitor(
            status.Display,
            status.ConnectedDevices.Any(device => device.Streaming && device.ExtendedDisplay));
        ApplySessions(status);
    }

    private void ApplyDriverAndMonitor(DisplayStatus? display, bool extendedStreaming)
    {
        if (display is null)
        {
            // Chained assignment sets both texts to Unknown, and the next line copies that value
            // to the driver-open text.
            MonitorText =
                DeclaredResolutionText =
                    StringTable.Get("Overview.Metric.Unknown");
            DriverOpenText = DeclaredResolutionText;
            IsDriverOpenProblem = false;
            return;
        }

        // A closed driver is only a problem while some extended-display session is streaming;
        // otherwise it reads as not open yet.
        IsDriverOpenProblem = !display.DriverConnected && extendedStreaming;
        DriverOpenText = StringTable.Get(
            display.DriverConnected ? "Display.Yes"
            : IsDriverOpenProblem ? "Display.CouldNotOpen"
            : "Display.NotOpenYet");
        // A MonitorId of zero means no monitor, so the declared resolution is then shown as no
        // sample.
        bool attached = display.MonitorId != 0;
        MonitorText = attached
            ? Format("Display.MonitorAttached", display.MonitorId)
            : StringTable.Get("Display.NoMonitor");
        DeclaredResolutionText = attached
            ? SessionRules.ResolutionText(display.Width, display.Height)
            : StringTable.Get("Overview.Metric.NoSample");
    }

    /// <summary>
    /// Flips the "focused" flag on each session row. Mutates in place
    /// (preserving ObservableCollection identity) so the list's scroll
    /// position survives the flip.
    /// </summary>
    public void Focus(uint? streamId)
    {
        focusedStreamId = streamId;
        for (int i = 0; i < Sessions.Count; i++)
        {
            DisplaySessionRow row = Sessions[i];
            // A null streamId matches no row and so clears focus on every row.
            bool nowFocused = streamId is uint s && row.StreamId == s;
            if (row.IsFocused != nowFocused)
            {
                // Only rows whose flag changes are replaced, so each replacement is a single-item
                // change and not a reset.
                Sessions[i] = row with { IsFocused = nowFocused };
            }
        }
    }

    private void ApplySessions(Status status)
    {
        int cameraModeSessionCount = SessionRules.CameraModeSessionCount(status);
        // ProCam-mode devices are filtered out first, so index counts only the remaining rows and
        // isFirst marks the first visible one.
        List<DisplaySessionRow> rows = status.ConnectedDevices
            .Where(device => device.ClientMode != SessionRules.ModeProCam)
            .Select((device, index) => Row(
                device,
                status,
                cameraModeSessionCount,
                isFirst: index == 0,
                focused: device.StreamId == focusedStreamId))
            .ToList();
        // Record value equality compares every field, so an unchanged poll leaves the collection
        // untouched.
        if (!rows.SequenceEqual(Sessions))
        {
            Sessions.Clear();
            foreach (DisplaySessionRow row in rows)
            {
                Sessions.Add(row);
            }
        }

        HasSessions = Sessions.Count > 0;
        // Zero sessions yields an empty string, and exactly one uses the singular format.
        SessionCountText = Sessions.Count switch
        {
            0 => string.Empty,
            1 => Format("Display.SessionCount.One", Sessions.Count),
            _ => Format("Display.SessionCount.Many", Sessions.Count),
        };
    }

    private static DisplaySessionRow Row(
        ConnectedDevice device,
        Status status,
        int cameraModeSessionCount,
        bool isFirst,
        bool focused)
    {
        // Both dimensions must be nonzero. For example, 1920 by 0 shows awaiting config with
        // no-sample resolution and fps.
        bool hasProfile = device.Width != 0 && device.Height != 0;
        bool impliedStreaming = SessionRules.IsSessionStreaming(
            device,
            status.Camera,
            cameraModeSessionCount);
        return new DisplaySessionRow(
            StreamId: device.StreamId,
            Name: SessionRules.DeviceName(device),
            ModeText: !hasProfile
                ? StringTable.Get("Display.AwaitingConfig")
                : StringTable.Get(device.ExtendedDisplay
                    ? "Display.Extended"
                    : "Display.Mirror"),
            ResolutionText: hasProfile
                ? SessionRules.ResolutionText(device.Width, device.Height)
                : StringTable.Get("Overview.Metric.NoSample"),
            FpsText: hasProfile && device.Fps != 0
                ? Format("Display.FpsFormat", device.Fps)
                : StringTable.Get("Overview.Metric.NoSample"),
            StateText: SessionRules.StateText(impliedStreaming),
            IsStreaming: impliedStreaming,
            IsMirrorFallback: device.Streaming
                && device.ExtendedDisplay
                && status.Display?.MonitorId == 0,
            IsFirst: isFirst,
            IsFocused: focused);
    }

    /// <summary>
    /// Looks up the template by key and fills it using the current UI culture.
    /// </summary>
    private static string Format(string key, params object?[] values) =>
        string.Format(CultureInfo.CurrentCulture, StringTable.Get(key), values);
}
