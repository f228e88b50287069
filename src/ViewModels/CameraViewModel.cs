/*
 * Turns one host status snapshot into display text and problem flags for a camera view. Apply is
 * the entry point: it first sets the host-data and staleness fields, and only when a status exists
 * does it fill the camera fields and then the media reception counters. A missing camera or
 * reception section sets its fields to the shared unknown text. Labels come from the string table
 * by key, and numbers use the current culture.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;
using System.Globalization;

namespace TordeVan.Dashboard.ViewModels;

public partial class CameraViewModel : ObservableObject
{
    [ObservableProperty] private bool hasHostData;
    [ObservableProperty] private bool shouldShowHostStopped;
    [ObservableProperty] private bool isShowingStaleStatus;
    [ObservableProperty] private string statusAgeText = string.Empty;

    [ObservableProperty] private string summaryText = string.Empty;
    [ObservableProperty] private bool isInError;
    [ObservableProperty] private bool isDelivering;
    [ObservableProperty] private string registeredText = string.Empty;
    [ObservableProperty] private bool isRegisteredProblem;
    [ObservableProperty] private string decoderText = string.Empty;
    [ObservableProperty] private bool isDecoderProblem;
    [ObservableProperty] private string mailboxText = string.Empty;
    [ObservableProperty] private bool isMailboxProblem;
    [ObservableProperty] private string framesDeliveredText = string.Empty;
    [ObservableProperty] private string fpsText = string.Empty;
    [ObservableProperty] private string lastFrameText = string.Empty;
    [ObservableProperty] private string sourceText = string.Empty;
    [ObservableProperty] private string outputText = string.Empty;
    [ObservableProperty] private string fitText = string.Empty;

    [ObservableProperty] private string receivedText = string.Empty;
    [ObservableProperty] private string acceptedText = string.Empty;
    [ObservableProperty] private string refusedText = string.Empty;
    [ObservableProperty] private string malformedText = string.Empty;
    [ObservableProperty] private string plaintextText = string.Empty;
    [ObservableProperty] private string noKeyText = string.Empty;
    [ObservableProperty] private string authFailedText = string.Empty;

    /// <summary>
    /// Frames younger than this show the just-now text instead of an age: 999 ms gives just now,
    /// while 1000 ms gives the formatted age.
    /// </summary>
    private const uint JustNowThresholdMs = 1000;

    public void Apply(Status? status, bool hostRunning, TimeSpan? statusAge)
    {
        var hostData = HostDataState.From(status, hostRunning, statusAge);

        HasHostData = hostData.HasHostData;
        IsShowingStaleStatus = hostData.IsShowingStaleStatus;
        StatusAgeText = hostData.StatusAgeText;
        // A stopped host that still has a status to show does not trigger the stopped message; it
        // appears only when there is neither a running host nor any status.
        ShouldShowHostStopped = !hostRunning && status is null;

        if (status is null)
        {
            // Returning here leaves the camera and reception text from the previous Apply in
            // place.
            return;
        }

        ApplyCamera(status.Camera);
        ApplyReception(status.MediaRx);
    }

    private void ApplyCamera(CameraStatus? camera)
    {
        var summary = SessionRules.SummarizeCamera(camera);
        SummaryText = summary.Text;
        IsInError = summary.IsError;
        IsDelivering = SessionRules.IsCameraDelivering(camera);

        var unknown = StringTable.Get("Overview.Metric.Unknown");

        if (camera is null)
        {
            DecoderText = MailboxText = RegisteredText = FpsText = LastFrameText = FramesDeliveredText = OutputText = FitText = SourceText = unknown;
            // The problem flags are cleared so that an unknown camera is not shown as having
            // registration, decoder or mailbox problems.
            IsDecoderProblem = IsMailboxProblem = IsRegisteredProblem = false;
            return;
        }

        RegisteredText = StringTable.Get(camera.VirtualCameraRegistered ? "Camera.Yes" : "Camera.No");
        IsRegisteredProblem = !camera.VirtualCameraRegistered;

        DecoderText = StringTable.Get(camera.DecoderReady ? "Camera.Ready" : "Camera.NotReady");
        IsDecoderProblem = !camera.DecoderReady;

        MailboxText = StringTable.Get(camera.FrameMailboxReady ? "Camera.Ready" : "Camera.NotReady");
        IsMailboxProblem = !camera.FrameMailboxReady;

        FramesDeliveredText = camera.FramesDelivered.ToString("N0", CultureInfo.CurrentCulture);

        var notYet = StringTable.Get("Camera.NoFrameYet");
        // With zero frames delivered, the FPS, last-frame, source and fit fields show the not-yet
        // text. The output size is not gated on frames, so a known output size still shows before
        // the first frame arrives.
        var hasFrame = camera.FramesDelivered > 0;
        var hasSource = camera.SourceWidth > 0 && camera.SourceHeight > 0;
        var hasOutput = camera.OutputWidth > 0 && camera.OutputHeight > 0;

        FpsText = hasFrame ? Format("Camera.FpsFormat", camera.Fps) : notYet;
        LastFrameText = !hasFrame
            ? notYet
            : camera.MsSinceLastFrame < JustNowThresholdMs
                ? StringTable.Get("Camera.JustNow")
                : Format("Camera.AgeFormat", SessionRules.Describe(TimeSpan.FromMilliseconds(camera.MsSinceLastFrame)));

        // Width greater than or equal to height counts as landscape, so a square 720x720 source is
        // labelled landscape.
        SourceText = !hasFrame
            ? notYet
            : hasSource
                ? Format(camera.SourceWidth >= camera.SourceHeight ? "Camera.Orientation.Landscape" : "Camera.Orientation.Portrait", camera.SourceWidth, camera.SourceHeight)
                : unknown;

        OutputText = hasOutput
            ? Format("Camera.Size", camera.OutputWidth, camera.OutputHeight)
            : unknown;

        FitText = !hasFrame
            ? notYet
            : hasSource && hasOutput
                ? StringTable.Get(Fit(camera))
                : unknown;
    }

    /// <summary>
    /// Called only when both sizes are positive. Equal sizes mean pass-through. Otherwise the
    /// aspect ratios are compared by cross-multiplying in ulong, with no division. For example,
    /// 1920x1080 into 1280x720 gives 1920*720 = 1280*1080 = 1382400, which is Scaled. The same
    /// source into 1280x1024 gives 1966080 against 1382400, which is Bars.
    /// </summary>
    private static string Fit(CameraStatus camera)
    {
        if (camera.SourceWidth == camera.OutputWidth && camera.SourceHeight == camera.OutputHeight)
        {
            return "Camera.Fit.PassThrough";
        }

        return (ulong)camera.SourceWidth * camera.OutputHeight == (ulong)camera.OutputWidth * camera.SourceHeight
            ? "Camera.Fit.Scaled"
            : "Camera.Fit.Bars";
    }

    private void ApplyReception(MediaRxStatus? mediaRx)
    {
        if (mediaRx is null)
        {
            var unknown = StringTable.Get("Overview.Metric.Unknown");
            ReceivedText = AcceptedText = RefusedText = unknown;
            MalformedText = PlaintextText = NoKeyText = AuthFailedText = unknown;
            return;
        }

        // Each counter uses N0 grouping in the current culture, so 1234567 becomes "1,234,567"
        // under en-US.
        ReceivedText = Count(mediaRx.Received);
        AcceptedText = Count(mediaRx.Accepted);
        RefusedText = Count(mediaRx.Refused);
        MalformedText = Count(mediaRx.Malformed);
        PlaintextText = Count(mediaRx.PlaintextOnKeyedStream);
        NoKeyText = Count(mediaRx.EncryptedWithoutKey);
        AuthFailedText = Count(mediaRx.AuthenticationFailed);
    }

    private static string Count(ulong value) =>
        value.ToString("N0", CultureInfo.CurrentCulture);

    /// <summary>
    /// The looked-up string is a composite format, and its placeholders are filled in order from
    /// values. For example, Camera.Size receives width as {0} and height as {1}.
    /// </summary>
    private static string Format(string key, params object[] values) =>
        string.Format(CultureInfo.CurrentCulture, StringTable.Get(key), values);
}
