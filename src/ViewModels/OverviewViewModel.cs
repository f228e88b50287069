namespace TordeVan.Dashboard.ViewModels;

using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using TordeVan.Dashboard.Ipc;

/// <summary>The overview page's state against <c>status.json</c>'s session + telemetry models.</summary>
public partial class OverviewViewModel : ObservableObject
{
    /// <summary>Fed the latest status snapshot. The shown session is a streaming device first, then the one
    /// with the lowest Stream ID.</summary>
    /// <param name="status">The current <c>status.json</c> content, or <c>null</c> if unreadable.</param>
    /// <param name="hostRunning">Whether the host process is running.</param>
    /// <param name="statusAge">The age of the status snapshot, if known.</param>
    public void Apply(Status? status, bool hostRunning, TimeSpan? statusAge)
    {
        // This runs first because IsShowingStaleStatus, set here, feeds ShouldPulse at the end.
        var data = HostDataState.From(status, hostRunning, statusAge);
        IsHostStopped = data.IsHostStopped;
        IsShowingStaleStatus = data.IsShowingStaleStatus;
        StatusAgeText = data.StatusAgeText;
        HostVersionText = SessionRules.HostVersionText(status);
        // An empty version text hides the version.
        HasHostVersion = HostVersionText.Length > 0;
        // Without a snapshot, the flags below decide what shows. The no-session message appears
        // while the host runs, and the host-stopped message appears otherwise. ApplySession is not
        // reached on this path.
        if (status is null)
        {
            HasHostData = false;
            HasSession = false;
            SessionStreamId = null;
            ShouldExplainPairing = false;
            ShouldShowNoSession = hostRunning;
            ShouldShowHostStopped = !hostRunning;
            return;
        }

        HasHostData = true;
        PairingCode = status.PairingCode;
        IsPairingProtectionOff = !status.PairingProtectionEnabled;
        ApplyDisplay(status.Display);
        ApplyCamera(status.Camera);
        ApplyReception(status.MediaRx);

        var cameraModeSessionCount = SessionRules.CameraModeSessionCount(status);
        // OrderByDescending on a bool puts streaming devices first. Ties go to the lowest
        // StreamId. An empty device list yields null here.
        var session = status.ConnectedDevices
            .OrderByDescending(device => SessionRules.IsSessionStreaming(device, status.Camera, cameraModeSessionCount))
            .ThenBy(device => device.StreamId)
            .FirstOrDefault();
        HasSession = session is not null;
        // Max keeps an empty list at 0 rather than -1. For example, three devices show two others.
        OtherDeviceCount = Math.Max(0, status.ConnectedDevices.Count - 1);
        OtherDevicesText = OtherDeviceCount switch
        {
            0 => string.Empty,
            1 => string.Format(CultureInfo.CurrentCulture, Resources.StringTable.Get("Overview.OtherDevices.One"), OtherDeviceCount),
            _ => string.Format(CultureInfo.CurrentCulture, Resources.StringTable.Get("Overview.OtherDevices.Many"), OtherDeviceCount),
        };

        // The pairing hint appears only with no session and nothing paired yet.
        ShouldExplainPairing = hostRunning && session is null && status.PairedDeviceCount == 0;
        // This excludes the pairing hint, so at most one of the two empty-state messages shows.
        ShouldShowNoSession = hostRunning && !HasSession && !ShouldExplainPairing;
        // While a session is still listed, the host-stopped message stays hidden.
        ShouldShowHostStopped = !hostRunning && !HasSession;
        ApplySession(session, status.Camera, cameraModeSessionCount);
        // This reads IsStreaming, which ApplySession sets, so it must come after that call.
        // IsShowingStaleStatus comes from the HostDataState step at the top.
        ShouldPulse = IsStreaming && !IsShowingStaleStatus;
    }

    private void ApplySession(ConnectedDevice? session, CameraStatus? camera, int cameraModeSessionCount)
    {
        SessionStreamId = session?.StreamId;
        if (session is null)
        {
            DeviceName = string.Empty;
            DeviceDetail = string.Empty;
            ModeText = string.Empty;
            ResolutionText = string.Empty;
            StateText = string.Empty;
            IsStreaming = false;
            TelemetryAge = string.Empty;
            var unknown = new MetricReading(MetricState.Unknown, string.Empty);
            RoundTrip = unknown;
            Bitrate = unknown;
            Loss = unknown;
            Latency = unknown;
            Fps = unknown;
            NotApplicableHelpText = string.Empty;
            IsProCamSession = false;
            RingFraction = 0;
            RingValue = "—";
            return;
        }

        DeviceName = SessionRules.DeviceName(session);
        DeviceDetail = SessionRules.DeviceDetail(session);
        ModeText = SessionRules.ModeText(session.ClientMode);
        // StateText on the next line depends on this, so the order matters.
        IsStreaming = SessionRules.IsSessionStreaming(session, camera, cameraModeSessionCount);
        StateText = SessionRules.StateText(IsStreaming);

        var telemetry = session.Telemetry;
        var freshness = Freshness(telemetry);

        // The client mode decides whether the session's metrics apply at all; only round-trip time
        // follows the telemetry freshness directly.
        MetricState fpsMetricState = session.ClientMode switch
        {
            SessionRules.ModeProCam => MetricState.NotApplicable,                 // Pro-Cam — local capture, no render loop
            SessionRules.ModeSecondDisplay or SessionRules.ModeBoth => freshness, // Phone / Browser report a real render loop
            _ => MetricState.Unknown,                                             // an unknown client mode is not last-known data
        };
        // For example, a reading of 29.97 with "0.0" shows as 30.0 in the current culture.
        Fps = Reading(fpsMetricState, telemetry?.Fps, "0.0");

        // Latency drops to NoSample when a live or stale reading carries an FPS of exactly 0.
        var latencyState = fpsMetricState is MetricState.Live or MetricState.Stale
            && telemetry is { Fps: 0 } ? MetricState.NoSample : fpsMetricState;
        Latency = Reading(latencyState, telemetry?.EndToEndLatencyMs, "0", "Overview.Unit.Milliseconds");
        Loss = Reading(fpsMetricState, telemetry?.LossPercent, "0.0", "Overview.Unit.Percent");
        Bitrate = Reading(fpsMetricState, telemetry?.BitrateMbps, "0.0", "Overview.Unit.Megabits");
        // Round-trip follows freshness alone, so it still shows on Pro-Cam and unknown client
        // modes.
        RoundTrip = Reading(freshness, telemetry?.RttMs, "0", "Overview.Unit.Milliseconds");
        NotApplicableHelpText = fpsMetricState == MetricState.NotApplicable
            ? Resources.StringTable.Get("Overview.Metric.NotApplicableHelp")
            : string.Empty;
        // This must be set before the ring value below, which branches on it.
        IsProCamSession = session.ClientMode == SessionRules.ModeProCam;

        // On a Pro-Cam session the ring counts the camera's capture rate (`camera.fps`) once it is above 0.
        // Every other mode counts the telemetry FPS while it is live or stale and above 0.
        double? ringValueFps = IsProCamSession
            ? (camera is { Fps: > 0 } ? camera.Fps : null)
            : fpsMetricState is MetricState.Live or MetricState.Stale && telemetry is { Fps: > 0 }
                ? telemetry.Fps
                : null;
        // A zero claimed rate gives 0, so the division never runs. For example, a count of 24
        // against a claimed 30 fills 0.8, and a count of 45 against 30 clamps to 1.
        RingFraction = ringValueFps is { } count && session.Fps > 0
            ? Math.Clamp(count / session.Fps, 0, 1)
            : 0;
        // The "0" pattern rounds, so 29.6 shows as 30. With no counted rate, a dash shows instead.
        RingValue = ringValueFps?.ToString("0", CultureInfo.CurrentCulture) ?? "—";

        // The age appears only for stale telemetry with a known positive age.
        TelemetryAge = telemetry is { Fresh: false, AgeMs: > 0 }
            ? string.Format(CultureInfo.CurrentCulture, Resources.StringTable.Get("Overview.Telemetry.StaleFormat"), SessionRules.Describe(TimeSpan.FromMilliseconds(telemetry.AgeMs)))
            : string.Empty;
        ResolutionText = SessionRules.ResolutionText(session.Width, session.Height);
    }

    /// <summary>
    /// Fresh wins even when AgeMs is 0. A non-fresh reading with AgeMs 0, or no telemetry at all,
    /// counts as never reported. Anything else is stale.
    /// </summary>
    private static MetricState Freshness(SessionTelemetry? telemetry) => telemetry switch
    {
        { Fresh: true } => MetricState.Live,
        { AgeMs: 0 } or null => MetricState.NeverReported,
        _ => MetricState.Stale,
    };

    /// <summary>
    /// Pairs a metric state with its display text: a localized caption for the states without a value,
    /// otherwise the value formatted with the supplied <see cref="double.ToString(string?, IFormatProvider?)" />
    /// pattern and optional unit.
    /// </summary>
    private static MetricReading Reading(MetricState state, double? value, string numberFormat, string? unitKey = null) => state switch
    {
        MetricState.NotApplicable => new MetricReading(state, Resources.StringTable.Get("Overview.Metric.NotApplicable")),
        MetricState.NoSample => new MetricReading(state, Resources.StringTable.Get("Overview.Metric.NoSample")),
        MetricState.NeverReported => new MetricReading(state, Resources.StringTable.Get("Overview.Metric.NeverReported")),
        MetricState.Unknown => new MetricReading(state, Resources.StringTable.Get("Overview.Metric.Unknown")),
        _ => new MetricReading(state, FormatWithUnit(value.GetValueOrDefault(), numberFormat, unitKey)),
    };

    /// <summary>
    /// Formats the raw value through <paramref name="numberFormat" /> and then, when a unit key is given,
    /// places the number into that localized unit string.
    /// </summary>
    private static string FormatWithUnit(double value, string numberFormat, string? unitKey)
    {
        // The number is formatted before it is placed into the unit string, so the unit text
        // controls where it appears.
        var number = value.ToString(numberFormat, CultureInfo.CurrentCulture);
        return unitKey is null
            ? number
            : string.Format(CultureInfo.CurrentCulture, Resources.StringTable.Get(unitKey), number);
    }

    private void ApplyDisplay(DisplayStatus? display)
    {
        DisplayText = SessionRules.SummarizeDisplay(display);
    }

    private void ApplyCamera(CameraStatus? camera)
    {
        var summary = SessionRules.SummarizeCamera(camera);
        IsCameraInError = summary.IsError;
        CameraText = summary.Text;
    }

    private void ApplyReception(MediaRxStatus? mediaRx)
    {
        if (mediaRx is null)
        {
            // With no reception data, the text shows the unknown caption instead of counts.
            ReceptionText = Resources.StringTable.Get("Overview.Metric.Unknown");
            return;
        }

        ReceptionText = string.Format(CultureInfo.CurrentCulture, Resources.StringTable.Get("Overview.Reception.Format"), mediaRx.Accepted, mediaRx.Refused);
    }

    [ObservableProperty]
    private bool hasSession;

    [ObservableProperty]
    private uint? sessionStreamId;

    [ObservableProperty]
    private bool hasHostData;

    [ObservableProperty]
    private bool isHostStopped;

    [ObservableProperty]
    private bool shouldShowHostStopped;

    [ObservableProperty]
    private bool shouldExplainPairing;

    [ObservableProperty]
    private bool shouldShowNoSession;

    [ObservableProperty]
    private string deviceName = string.Empty;

    [ObservableProperty]
    private string deviceDetail = string.Empty;

    [ObservableProperty]
    private string modeText = string.Empty;

    [ObservableProperty]
    private string resolutionText = string.Empty;

    [ObservableProperty]
    private string stateText = string.Empty;

    [ObservableProperty]
    private bool isStreaming;

    [ObservableProperty]
    private bool shouldPulse;

    [ObservableProperty]
    private int otherDeviceCount;

    [ObservableProperty]
    private string otherDevicesText = string.Empty;

    [ObservableProperty]
    private string telemetryAge = string.Empty;

    [ObservableProperty]
    private MetricReading fps;

    [ObservableProperty]
    private MetricReading latency;

    [ObservableProperty]
    private MetricReading loss;

    [ObservableProperty]
    private MetricReading bitrate;

    [ObservableProperty]
    private MetricReading roundTrip;

    [ObservableProperty]
    private string displayText = string.Empty;

    [ObservableProperty]
    private string cameraText = string.Empty;

    [ObservableProperty]
    private bool isCameraInError;

    [ObservableProperty]
    private string receptionText = string.Empty;

    [ObservableProperty]
    private string notApplicableHelpText = string.Empty;

    [ObservableProperty]
    private string pairingCode = string.Empty;

    [ObservableProperty]
    private bool isPairingProtectionOff;

    [ObservableProperty]
    private bool isShowingStaleStatus;

    [ObservableProperty]
    private string statusAgeText = string.Empty;

    [ObservableProperty]
    private string hostVersionText = string.Empty;

    [ObservableProperty]
    private bool hasHostVersion;

    [ObservableProperty]
    private string ringValue = string.Empty;

    /// <summary>
    /// True while the session is on a Pro-Cam client: the ring counts the camera's capture rate, and the
    /// FPS, loss and bitrate cards show the not-applicable state.
    /// </summary>
    [ObservableProperty]
    private bool isProCamSession;

    /// <summary>
    /// The ring's fill: the counted frame rate over the device's claimed fps
    /// (<see cref="Ipc.ConnectedDevice.Fps"/>), clamped to 0..1, and 0 when there is no reading.
    /// </summary>
    [ObservableProperty]
    private double ringFraction;
}
