using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.Services.Camera;

namespace TordeVan.Dashboard.ViewModels;

public partial class CameraStudioViewModel : ObservableObject
{
    /// <summary>The lowest torch level the slider sets.</summary>
    public const double MinLightLevel = 0.05;

    /// <summary>The longest a preset's name may be.</summary>
    public const int PresetNameMaxLength = 24;

    /// <summary>At most one send of the draft per interval.</summary>
    public static readonly TimeSpan SendInterval = TimeSpan.FromMilliseconds(100);

    /// <summary>
    /// How long a sent edit or a mirror toggle waits for the phone's report to agree before the
    /// boxes go back to what the phone reports.
    /// </summary>
    public static readonly TimeSpan ConfirmTimeout = TimeSpan.FromSeconds(2);

    /// <summary>How often the preview lease is renewed while the page is open.</summary>
    public static readonly TimeSpan LeaseRenewal = TimeSpan.FromSeconds(2);

    /// <summary>How often the framing thumbnail is asked for while zoomed in.</summary>
    public static readonly TimeSpan ThumbnailInterval = TimeSpan.FromMilliseconds(500);

    private readonly ICameraStudioHost host;
    private readonly CameraPresetStore presetStore;
    private readonly DashboardSettingsStore settingsStore;

    //
    // What the phone last reported, and what the boxes currently mean. Kept separate so a refresh
    // while a field is being edited puts it back without losing the rest.
    //
    private CameraPhoneState? reported;
    /// <summary>
    /// The draft is always cut from reported and cleared with it, so an edit needs both.
    /// </summary>
    private CameraSettings? draft;

    //
    // When the current draft is sent. One send per 100 ms and nothing queued: the last one wins,
    // the phone applies the rest and reports back.
    //
    private bool sendDue;
    /// <summary>
    /// Null means nothing has been sent to this phone yet. StartPhone clears it.
    /// </summary>
    private DateTimeOffset? lastSendAt;
    private bool awaitingConfirmation;

    // Opening the page asks the phone to make pictures against a lease, renewed while this page
    // is open.
    private bool active;
    private DateTimeOffset? leaseRenewedAt;

    /// <summary>
    /// Empty while no phone is connected. Preset saving, renaming and removal refuse then.
    /// </summary>
    private string phoneId = string.Empty;

    // A mirror toggle shows at once; hold it until the report agrees or the timeout passes.
    private DateTimeOffset? thumbnailAskedAt;
    /// <summary>
    /// Null while no mirror toggle waits for the phone.
    /// </summary>
    private bool? pendingMirror;
    private DateTimeOffset pendingMirrorAt;
    private bool ticking;
    private bool refreshing;

    // The shutter durations the slider steps through.
    private IReadOnlyList<ulong> shutterSteps = [];
    /// <summary>
    /// Kept in step with Presets by index. Tile index n is saved preset n.
    /// </summary>
    private IReadOnlyList<CameraPreset> phonePresets = [];

    [ObservableProperty]
    private CameraStudioState state;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsTallyOn))]
    private bool isLive;

    [ObservableProperty]
    private bool isPreviewShown;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsTallyOn))]
    private bool hasPicture;

    [ObservableProperty]
    private bool isNoCamera;

    [ObservableProperty]
    private bool isSettingsReplaced;

    [ObservableProperty]
    private bool isActive;

    [ObservableProperty]
    private bool isMirrored;

    [ObservableProperty]
    private bool canZoom;

    [ObservableProperty]
    private bool hasSharpMarker;

    [ObservableProperty]
    private bool isHeatFallback;

    [ObservableProperty]
    private bool isHintShown;

    [ObservableProperty]
    private bool isThumbnailShown;

    [ObservableProperty]
    private int pictureWidth;

    [ObservableProperty]
    private int pictureHeight;

    [ObservableProperty]
    private byte[]? fieldThumbnail;

    [ObservableProperty]
    private bool canSetExposure;

    [ObservableProperty]
    private bool isExposureManual;

    [ObservableProperty]
    private double iso;

    [ObservableProperty]
    private double isoMin;

    [ObservableProperty]
    private int shutterIndex;

    [ObservableProperty]
    private int shutterCount;

    [ObservableProperty]
    private int shutterMaxIndex;

    [ObservableProperty]
    private double bias;

    [ObservableProperty]
    private double biasMin;

    [ObservableProperty]
    private double biasMax;

    [ObservableProperty]
    private bool canSetWhiteBalance;

    [ObservableProperty]
    private bool isWhiteBalanceManual;

    [ObservableProperty]
    private double temperatureK;

    [ObservableProperty]
    private double temperatureMin;

    [ObservableProperty]
    private double tint;

    [ObservableProperty]
    private double tintMin;

    [ObservableProperty]
    private double tintMax;

    [ObservableProperty]
    private bool canSetFocus;

    [ObservableProperty]
    private bool isFocusManual;

    [ObservableProperty]
    private double lensPosition;

    [ObservableProperty]
    private bool hasLight;

    [ObservableProperty]
    private bool isLightOn;

    [ObservableProperty]
    private bool canSavePreset;

    [ObservableProperty]
    private bool isGridShown;

    [ObservableProperty]
    private bool isAdvancedOpen;

    [ObservableProperty]
    private string stateSentence = string.Empty;

    [ObservableProperty]
    private string liveDeviceText = string.Empty;

    [ObservableProperty]
    private string liveSizeText = string.Empty;

    [ObservableProperty]
    private string liveRateText = string.Empty;

    [ObservableProperty]
    private bool isHostStopped = true;

    [ObservableProperty]
    private IReadOnlyList<CameraLensChoice> lenses = [];

    [ObservableProperty]
    private string selectedLensId = string.Empty;

    [ObservableProperty]
    private Framing framing = Framing.Wide;

    [ObservableProperty]
    private FieldRect visibleWindow = CameraFraming.VisibleWindow(Framing.Wide);

    [ObservableProperty]
    private FieldRect shownWindow = CameraFraming.VisibleWindow(Framing.Wide);

    [ObservableProperty]
    private double zoomValue = 1;

    [ObservableProperty]
    private double maxZoom = 1;

    [ObservableProperty]
    private string zoomText = string.Empty;

    [ObservableProperty]
    private bool isZoomSharp = true;

    [ObservableProperty]
    private IReadOnlyList<TemperatureMark> temperatureMarks = [];

    [ObservableProperty]
    private bool isSteeringHintShown = true;

    [ObservableProperty]
    private double thumbnailWidth = 160;

    [ObservableProperty]
    private double thumbnailHeight = 90;

    [ObservableProperty]
    private bool isExposureAuto = true;

    [ObservableProperty]
    private double isoMax = 1;

    [ObservableProperty]
    private string isoText = string.Empty;

    [ObservableProperty]
    private string shutterText = string.Empty;

    [ObservableProperty]
    private string biasText = string.Empty;

    [ObservableProperty]
    private bool isWhiteBalanceAuto = true;

    [ObservableProperty]
    private double temperatureMax = 1;

    [ObservableProperty]
    private string temperatureText = string.Empty;

    [ObservableProperty]
    private string tintText = string.Empty;

    [ObservableProperty]
    private bool isFocusAuto = true;

    [ObservableProperty]
    private string lensPositionText = string.Empty;

    [ObservableProperty]
    private double lightLevel = 1;

    [ObservableProperty]
    private string lightLevelText = string.Empty;

    [ObservableProperty]
    private IReadOnlyList<CameraPresetTile> presets = [];

    public CameraStudioViewModel(ICameraStudioHost host, CameraPresetStore presets,
        DashboardSettingsStore settings, CameraViewModel diagnostics)
    {
        this.host = host;
        presetStore = presets;
        settingsStore = settings;
        Diagnostics = diagnostics;
        // Whether the advanced panel is open is kept across runs.
        IsAdvancedOpen = settings.CameraAdvancedStatsOpen;
        StateSentence = StringTable.Get("Overview.HostStopped");
        ZoomText = CameraText.Zoom(1);
    }

    /// <summary>The camera diagnostics shown alongside the studio.</summary>
    public CameraViewModel Diagnostics { get; }

    /// <summary>
    /// Called on the Overview's timer: sends the draft when due, puts back what went unconfirmed,
    /// renews the preview lease and fetches the framing thumbnail.
    /// </summary>
    public async Task TickAsync(DateTimeOffset now)
    {
        // The tick awaits host calls. A timer firing again before they finish is dropped rather
        // than run alongside, so sends, renewals and fetches never overlap.
        if (ticking)
        {
            return;
        }
        ticking = true;
        try
        {
            if (sendDue && draft != null && State == CameraStudioState.Live
                && (lastSendAt is not { } last || now - last >= SendInterval))
            {
                // Edit changes the draft in place, so the message sent is a copy. Edits made while
                // the send is awaited then change only the draft, not what is already going out.
                CameraSettings toSend = draft.Clone();
                // These are cleared and stamped before the await. An edit made during the send
                // marks the draft due again and goes out at the next interval instead of being
                // lost.
                sendDue = false;
                lastSendAt = now;
                awaitingConfirmation = true;
                await host.SendSettingsAsync(toSend);
            }
            // Nothing confirmed within the timeout: the boxes go back to what the phone reports.
            else if (awaitingConfirmation && !sendDue && reported != null
                && lastSendAt is { } sent && now - sent >= ConfirmTimeout)
            {
                draft = Normalized(CameraSettingsDraft.FromState(reported), reported);
                awaitingConfirmation = false;
                Refresh();
            }

            // A missed renewal is a page that went away without saying so; that is what the
            // lease is for.
            if (active && State != CameraStudioState.HostStopped
                && (leaseRenewedAt is not { } renewed || now - renewed >= LeaseRenewal))
            {
                // Stamped before the await, so a renewal that throws is retried one interval
                // later, not on every tick.
                leaseRenewedAt = now;
                await host.SetPreviewAsync(true);
            }

            // The thumbnail is asked for only while zoomed in, and replaced only when it changed.
            if (active && State == CameraStudioState.Live && !Framing.IsWide
                && (thumbnailAskedAt is not { } asked || now - asked >= ThumbnailInterval))
            {
                thumbnailAskedAt = now;
                CameraFieldThumbnail? fresh = await host.GetThumbnailAsync();
                // Active is checked again after the await. The page may have closed during the
                // fetch, and a late thumbnail must not come back after SetActiveAsync cleared it.
                if (active && fresh != null && !fresh.Jpeg.IsEmpty)
                {
                    byte[] bytes = fresh.Jpeg.ToByteArray();
                    // Comparing the bytes means the property, and whatever is bound to it, changes
                    // only when the picture does.
                    if (FieldThumbnail == null || !bytes.AsSpan().SequenceEqual(FieldThumbnail))
                    {
                        FieldThumbnail = bytes;
                    }
                }
            }
        }
        finally
        {
            // Reset in finally so a host call that throws does not block every later tick.
            ticking = false;
        }
    }

    /// <summary>
    /// Called whenever the Overview polls, with the host's status and whether it runs. Nothing
    /// here waits.
    /// </summary>
    public void Apply(Status? status, bool hostRunning, DateTimeOffset now)
    {
        CameraControl? control = hostRunning ? status?.CameraControl : null;
        string id = control is { CameraConnected: true } ? control.PhoneId : string.Empty;
        if (id != phoneId)
        {
            // A change of id, including to empty on disconnect, drops everything kept for the
            // previous phone. This runs before the state is worked out.
            StartPhone(id);
        }

        ConnectedDevice? webcam = hostRunning
            ? status?.ConnectedDevices.FirstOrDefault(IsWebcam) : null;
        CameraStudioState state = Classify(hostRunning, control, webcam);

        if (state == CameraStudioState.Live && control != null)
        {
            // Classify returns Live only when State is not null, so the value is there.
            CameraPhoneState fresh = control.State!;
            // A report younger than the last send has seen it and replaces the draft once nothing
            // is waiting to go out; an older one only updates what was reported.
            bool echo = lastSendAt is not { } sent
                      || TimeSpan.FromMilliseconds(control.StateAgeMs) < now - sent;
            reported = fresh;
            // The first report on a phone always seeds the draft. After that, only an echo
            // replaces it, and only while no newer edit waits to go out, so a pending edit is
            // never overwritten by a report.
            if (draft == null || (echo && !sendDue))
            {
                draft = Normalized(CameraSettingsDraft.FromState(fresh), fresh);
                awaitingConfirmation = false;
            }
        }
        else
        {
            // Off Live nothing is editable. With the draft gone, Edit and every setter refuse
            // until a report comes back.
            reported = null;
            draft = null;
            sendDue = false;
            awaitingConfirmation = false;
        }

        State = state;
        IsLive = state == CameraStudioState.Live;
        IsHostStopped = state == CameraStudioState.HostStopped;
        IsNoCamera = state == CameraStudioState.NoCamera;
        IsSettingsReplaced = state is CameraStudioState.PhoneTooOld or CameraStudioState.AndroidNotYet;
        IsPreviewShown = state is CameraStudioState.Live or CameraStudioState.PhoneTooOld
            or CameraStudioState.AndroidNotYet;
        if (!IsPreviewShown)
        {
            HasPicture = false; // no picture, no mark
        }

        bool truth = IsPreviewShown && control != null && control.Mirror;
        if (pendingMirror is { } requested)
        {
            // A held mirror value is dropped once the preview is hidden, once the report agrees,
            // or once the timeout has passed. After that the report decides.
            if (!IsPreviewShown || truth == requested || now - pendingMirrorAt >= ConfirmTimeout)
            {
                pendingMirror = null;
            }
        }
        // Mirroring always reads false while no preview is shown.
        IsMirrored = IsPreviewShown && (pendingMirror ?? truth);

        StateSentence = state switch
        {
            CameraStudioState.HostStopped => StringTable.Get("Overview.HostStopped"),
            CameraStudioState.NoCamera => StringTable.Get("Camera.Studio.NoCamera"),
            CameraStudioState.PhoneTooOld => StringTable.Get("Camera.Studio.PhoneTooOld"),
            CameraStudioState.AndroidNotYet => StringTable.Get("Camera.Studio.AndroidNotYet"),
            _ => string.Empty,
        };

        bool connectedNow = state == CameraStudioState.Live && webcam != null && reported != null;
        // connectedNow requires webcam and reported, so neither is null here.
        LiveDeviceText = connectedNow ? SessionRules.DeviceName(webcam!) : string.Empty;
        LiveSizeText = connectedNow
            ? string.Format(
                CultureInfo.CurrentCulture, StringTable.Get("Camera.Studio.SizeFormat"),
                reported!.OutputWidth, reported.OutputHeight)
            : string.Empty;
        LiveRateText = connectedNow
            ? string.Format(
                CultureInfo.CurrentCulture, StringTable.Get("Camera.Studio.RateFormat"),
                reported!.OutputFps)
            : string.Empty;
        Refresh();
    }

    /// <summary>
    /// The picture follows the page being open rather than keeping the host awake indefinitely.
    /// The phone is told "preview" against a lease, so a page left in the background stops being
    /// renewed.
    /// </summary>
    public async Task SetActiveAsync(bool value, DateTimeOffset now)
    {
        // Setting the same value again does nothing, so the host is told only on a real change.
        if (value == active)
        {
            return;
        }
        active = value;
        IsActive = value;
        if (value)
        {
            // Stamped now, so the tick does not renew again straight after this call.
            leaseRenewedAt = now;
            thumbnailAskedAt = null; // take one straight away rather than at the next interval
            await host.SetPreviewAsync(true);
        }
        else
        {
            leaseRenewedAt = null;
            FieldThumbnail = null;
            HasPicture = false;
            await host.SetPreviewAsync(false);
        }
    }

    /// <summary>
    /// The picture is live and showing a frame. False while there is no picture or the host is
    /// stopped, so nothing reads live then.
    /// </summary>
    public bool IsTallyOn => IsLive && HasPicture;

    /// <summary>Called when the page's own picture produces, or stops producing, a frame.</summary>
    public void ReportPicture(bool hasFrame) => HasPicture = hasFrame && IsPreviewShown;

    /// <summary>The steering hint shows only while live.</summary>
    partial void OnIsLiveChanged(bool value) => IsHintShown = value && IsSteeringHintShown;

    /// <summary>A preset can be saved only while a picture shows and there is room for it.</summary>
    partial void OnHasPictureChanged(bool value) =>
        CanSavePreset = phonePresets.Count < CameraPresetStore.MaxPerPhone && value;

    partial void OnSelectedLensIdChanged(string value)
    {
        // The preset mark follows the box even during a refresh; only the send is held off.
        MarkCurrentPreset();
        if (!refreshing)
        {
            SelectLens(value);
        }
    }

    partial void OnFramingChanged(Framing value) => MarkCurrentPreset();

    partial void OnVisibleWindowChanged(FieldRect value) => ShowWindow();

    partial void OnIsMirroredChanged(bool value) => ShowWindow();

    partial void OnZoomValueChanged(double value)
    {
        if (!refreshing)
        {
            SetZoom(value);
        }
    }

    partial void OnIsSteeringHintShownChanged(bool value) => IsHintShown = value && IsLive;

    partial void OnIsoChanged(double value)
    {
        if (!refreshing)
        {
            SetIso(value);
        }
    }

    partial void OnShutterIndexChanged(int value)
    {
        if (!refreshing)
        {
            SetShutterIndex(value);
        }
    }

    partial void OnBiasChanged(double value)
    {
        if (!refreshing)
        {
            SetBias(value);
        }
    }

    partial void OnTemperatureKChanged(double value)
    {
        ShowTemperatureMarks();
        if (!refreshing)
        {
            SetTemperature(value);
        }
    }

    partial void OnTintChanged(double value)
    {
        if (!refreshing)
        {
            SetTint(value);
        }
    }

    partial void OnLensPositionChanged(double value)
    {
        if (!refreshing)
        {
            SetLensPosition(value);
        }
    }

    partial void OnLightLevelChanged(double value)
    {
        if (!refreshing)
        {
            SetLightLevel(value);
        }
    }

    /// <summary>
    /// Switching lenses replaces the framing, so anywhere framed through the old one would mean
    /// somewhere else now; back to the middle goes with it, and the lamp goes off on the lenses
    /// that have none at all.
    /// </summary>
    [RelayCommand]
    public void SelectLens(string lensId)
    {
        if (reported == null || draft == null
            || draft.LensId == lensId
            || reported.Lenses.All(lens => lens.Id != lensId))
        {
            // A lens the phone does not list is refused as well.
            return; // a refresh putting the box back is not a request
        }
        CameraPhoneState state = reported;
        Edit(settings =>
        {
            settings.LensId = lensId;
            // The framing returns to wide, centred.
            settings.FramingZoom = 1f;
            settings.FramingCenterX = 0.5f;
            settings.FramingCenterY = 0.5f;
            if (!CameraSettingsDraft.HasLight(state, lensId))
            {
                settings.TorchEnabled = false;
            }
            return settings;
        });
    }

    [RelayCommand]
    private void Nudge(string direction)
    {
        // A direction other than these four does nothing.
        switch (direction)
        {
            case "left":
                Arrow(-1, 0);
                break;
            case "right":
                Arrow(1, 0);
                break;
            case "up":
                Arrow(0, -1);
                break;
            case "down":
                Arrow(0, 1);
                break;
        }
    }

    /// <summary>Centres the framing, keeping the zoom.</summary>
    [RelayCommand]
    public void CenterFraming() => SetFraming(CameraFraming.CenterOn(Framing, 0.5, 0.5));

    /// <summary>Back to the whole picture.</summary>
    [RelayCommand]
    public void WideShot() => SetFraming(Framing.Wide);

    public void SetZoom(double zoom)
    {
        Framing request = Framing with { Zoom = zoom };
        SetFraming(CameraFraming.Clamp(request, MaxZoom));
    }

    /// <summary>
    /// The wheel, over the picture: zooms about the point under the pointer, turned over first
    /// when the picture is mirrored.
    /// </summary>
    public void WheelAt(double factor, double windowX, double windowY) =>
        SetFraming(CameraFraming.ZoomAt(Framing,
            factor, IsMirrored ? 1 - windowX : windowX, windowY,
            MaxZoom));

    /// <summary>A drag across the picture, in the fractions of what is on screen the pointer moved.</summary>
    public void Drag(double windowDx, double windowDy) => SetFraming(CameraFraming.PanBy(Framing,
        IsMirrored ? -windowDx : windowDx, windowDy));

    /// <summary>A little towards a direction; holding the key down only makes it go on.</summary>
    public void Arrow(int directionX, int directionY) =>
        SetFraming(CameraFraming.Arrow(Framing, IsMirrored ? -directionX : directionX, directionY));

    /// <summary>A point on the thumbnail, as fractions of it, centres the window on that point.</summary>
    public void ThumbnailAt(double thumbnailX, double thumbnailY) => SetFraming(
        CameraFraming.CenterOn(Framing, IsMirrored ? 1 - thumbnailX : thumbnailX, thumbnailY));

    /// <summary>
    /// The image turns at once: the wheel pointer, the arrow keys and the thumbnail window come
    /// round to the new side rather than after the phone catches up.
    /// </summary>
    public async Task ToggleMirrorAsync(DateTimeOffset now)
    {
        if (!IsPreviewShown)
        {
            return;
        }
        // IsMirrored already includes a held toggle, so a second press before the phone answers
        // flips back.
        bool next = !IsMirrored;
        // The held value and its time are set before IsMirrored, which redraws the shown window at
        // once.
        pendingMirror = next;
        pendingMirrorAt = now;
        IsMirrored = next;
        await host.SetMirrorAsync(next);
    }

    [RelayCommand]
    private Task ToggleMirror() => ToggleMirrorAsync(DateTimeOffset.UtcNow);

    /// <summary>Which part of the picture the framing shows, flipped when the picture is mirrored.</summary>
    private void ShowWindow()
    {
        FieldRect window = VisibleWindow;
        // Mirroring flips the window left to right. For example, Left 0.1 and Width 0.3 shows at
        // Left 0.6 (1 - 0.1 - 0.3).
        ShownWindow = IsMirrored
            ? new FieldRect { Left = 1 - window.Left - window.Width, Top = window.Top,
                              Width = window.Width, Height = window.Height }
            : window;
    }

    [RelayCommand]
    public void SetExposureAuto(bool automatic)
    {
        if (reported == null || draft == null || draft.AutoExposure == automatic
            || (!automatic && !reported.SupportsManualExposure))
        {
            return;
        }
        CameraPhoneState state = reported;
        Edit(settings => automatic
            ? WithAutoExposure(settings)
            : CameraSettingsDraft.ManualExposure(settings, state));
    }

    public void SetIso(double value)
    {
        CameraPhoneState? state = reported;
        if (state == null || draft is not { AutoExposure: false })
        {
            return;
        }
        Edit(settings =>
        {
            // Math.Clamp throws when the lower bound exceeds the upper. Raising the top to the
            // minimum keeps a phone that reports max below min from throwing; the value then pins
            // to the minimum.
            settings.Iso = (float)Math.Clamp(value, state.MinIso, Math.Max(state.MinIso, state.MaxIso));
            return settings;
        });
    }

    public void SetShutterIndex(int index)
    {
        // With no steps, Count - 1 would be -1 and the clamp below would throw.
        if (draft is not { AutoExposure: false } || shutterSteps.Count == 0)
        {
            return;
        }
        // An index past either end picks the nearest end step.
        ulong duration = shutterSteps[Math.Clamp(index, 0, shutterSteps.Count - 1)];
        Edit(settings =>
        {
            settings.ShutterDurationUs = duration;
            return settings;
        });
    }

    public void SetBias(double value)
    {
        CameraPhoneState? state = reported;
        if (state == null || draft is not { AutoExposure: true })
        {
            return;
        }
        Edit(settings =>
        {
            // Bias is only taken while exposure is automatic. The upper bound is kept at or above
            // the lower, as for ISO.
            settings.ExposureBias = (float)Math.Clamp(value, state.MinExposureBias,
                Math.Max(state.MinExposureBias, state.MaxExposureBias));
            return settings;
        });
    }

    [RelayCommand]
    public void SetWhiteBalanceAuto(bool automatic)
    {
        if (reported == null || draft == null || draft.AutoWhiteBalance == automatic
            || (!automatic && !reported.SupportsManualWhiteBalance))
        {
            return;
        }
        CameraPhoneState state = reported;
        Edit(settings => automatic
            ? WithAutoWhiteBalance(settings)
            : CameraSettingsDraft.ManualWhiteBalance(settings, state));
    }

    public void SetTemperature(double kelvin)
    {
        CameraPhoneState? state = reported;
        if (state == null || draft is not { AutoWhiteBalance: false })
        {
            return;
        }
        Edit(settings =>
        {
            // Bounded as for ISO, then rounded to whole kelvin. For example, 5499.6 becomes 5500.
            settings.ColorTempK = (uint)Math.Round(Math.Clamp(kelvin, state.MinColorTempK,
                Math.Max(state.MinColorTempK, state.MaxColorTempK)));
            return settings;
        });
    }

    /// <summary>A named mark on the slider: white balance goes manual at that temperature.</summary>
    [RelayCommand]
    public void SetTemperatureMark(int kelvin)
    {
        if (!CanSetWhiteBalance)
        {
            return;
        }
        // This order is needed: SetTemperature ignores the value while white balance is automatic.
        // Both edits land in the draft before the next tick, so one send carries both.
        SetWhiteBalanceAuto(false);
        SetTemperature(kelvin);
    }

    public void SetTint(double value)
    {
        CameraPhoneState? state = reported;
        if (state == null || draft is not { AutoWhiteBalance: false })
        {
            return;
        }
        Edit(settings =>
        {
            // The upper bound is kept at or above the lower so Clamp cannot throw.
            settings.Tint = (float)Math.Clamp(value, state.MinTint, Math.Max(state.MinTint, state.MaxTint));
            return settings;
        });
    }

    [RelayCommand]
    public void SetFocusAuto(bool automatic)
    {
        if (reported == null || draft == null || draft.AutoFocus == automatic
            || (!automatic && !reported.SupportsManualFocus))
        {
            return;
        }
        CameraPhoneState state = reported;
        Edit(settings => automatic
            ? WithAutoFocus(settings)
            : CameraSettingsDraft.ManualFocus(settings, state));
    }

    public void SetLensPosition(double value)
    {
        if (draft is not { AutoFocus: false })
        {
            return;
        }
        Edit(settings =>
        {
            // The lens position is kept within 0 to 1.
            settings.LensPosition = (float)Math.Clamp(value, 0, 1);
            return settings;
        });
    }

    /// <summary>Turns the torch on or off where this lens has one; on from zero starts at full.</summary>
    public void SetLight(bool on)
    {
        if (reported == null || draft == null || draft.TorchEnabled == on
            || (on && !CameraSettingsDraft.HasLight(reported, draft.LensId)))
        {
            return;
        }
        Edit(settings =>
        {
            settings.TorchEnabled = on;
            // Turning on with a level at or below zero starts at full.
            if (on && settings.TorchLevel <= 0)
            {
                settings.TorchLevel = 1;
            }
            return settings;
        });
    }

    [RelayCommand]
    private void ToggleLight() => SetLight(!IsLightOn);

    public void SetLightLevel(double level)
    {
        Edit(settings =>
        {
            // Never below the floor, so the slider cannot turn the torch off by level alone.
            settings.TorchLevel = (float)Math.Clamp(level, MinLightLevel, 1);
            return settings;
        });
    }

    [RelayCommand]
    public void ResetToAutomatic() => Edit(CameraSettingsDraft.AllAutomatic);

    /// <summary>
    /// A preset is a lens, a zoom and where it is pointing, with a snapshot for its tile; the same
    /// framing is not saved twice.
    /// </summary>
    [RelayCommand]
    public void SavePreset(byte[]? snapshot = null)
    {
        if (State != CameraStudioState.Live || draft == null || phoneId.Length == 0)
        {
            return;
        }
        Framing framing = Framing;
        CameraPreset preset = new(draft.LensId, framing.Zoom, framing.CenterX, framing.CenterY,
            NextPresetName(), snapshot);
        // Only a practically identical lens and framing count as already saved.
        if (phonePresets.Any(saved => saved.LensId == preset.LensId
            && Math.Abs(saved.Zoom - preset.Zoom) < 0.000001
            && Math.Abs(saved.CenterX - preset.CenterX) < 0.000001
            && Math.Abs(saved.CenterY - preset.CenterY) < 0.000001))
        {
            return; // already saved; this press changes nothing, so it says nothing new
        }
        // The tiles are rebuilt only when the store takes the preset.
        if (presetStore.TryAdd(phoneId, preset))
        {
            ShowPresets(presetStore.For(phoneId));
        }
    }

    /// <summary>
    /// Empty keeps the old name, letters stop at the length a tile shows, and unchanged is no
    /// write at all.
    /// </summary>
    public void RenamePreset(int index, string name)
    {
        string trimmed = name.Trim();
        if (trimmed.Length > PresetNameMaxLength)
        {
            // The cut end is trimmed again, so a name cut at 24 letters does not end in a space.
            trimmed = trimmed[..PresetNameMaxLength].TrimEnd();
        }
        // Compared after trimming and cutting, so a name that only differs by spaces or extra
        // letters past 24 writes nothing.
        if (trimmed.Length == 0 || index < 0 || index >= Presets.Count
            || trimmed == Presets[index].Name || phoneId.Length == 0
            || !presetStore.TryRename(phoneId, index, trimmed))
        {
            return;
        }
        phonePresets = presetStore.For(phoneId);
        // The existing tile is renamed in place rather than the tiles being rebuilt.
        Presets[index].Name = trimmed;
    }

    [RelayCommand]
    public void RemovePreset(int index)
    {
        if (phoneId.Length != 0 && presetStore.TryRemove(phoneId, index))
        {
            ShowPresets(presetStore.For(phoneId));
        }
    }

    [RelayCommand]
    public void ApplyPreset(int index)
    {
        if (reported == null || index < 0 || index >= phonePresets.Count)
        {
            return;
        }
        CameraPreset preset = phonePresets[index];
        CameraLensInfo? lens = reported.Lenses.FirstOrDefault(candidate => candidate.Id == preset.LensId);
        if (lens == null)
        {
            return; // saved through a lens this phone no longer has: nothing to switch to
        }
        // No further than the lens now allows.
        Framing target = CameraFraming.Clamp(
            new Framing(preset.Zoom, preset.CenterX, preset.CenterY),
            Math.Max(1, lens.MaxFramingZoom));
        Edit(settings =>
        {
            if (settings.LensId != preset.LensId)
            {
                settings.LensId = preset.LensId;
                // The torch goes off only when the preset switches to a lens without one. On the
                // same lens it stays as it is.
                if (!lens.HasTorch)
                {
                    settings.TorchEnabled = false;
                }
            }
            return WithFraming(settings, target);
        });
        if (!target.IsWide)
        {
            IsSteeringHintShown = false; // someone who used a preset has found steering too
        }
    }

    [RelayCommand]
    public void ToggleGrid() => IsGridShown = !IsGridShown;

    [RelayCommand]
    public void ToggleAdvanced()
    {
        IsAdvancedOpen = !IsAdvancedOpen;
        // The panel toggles on the page whether or not the setting is stored.
        settingsStore.TrySetCameraAdvancedStatsOpen(IsAdvancedOpen);
    }

    private static bool IsWebcam(ConnectedDevice device) =>
        device.ClientMode is SessionRules.ModeProCam or SessionRules.ModeBoth;

    /// <summary>
    /// Which of the states the page shows when the Overview refresh runs. Pure, so the states the
    /// user is told about are all worked out in one place.
    /// </summary>
    private static CameraStudioState Classify(bool hostRunning, CameraControl? control,
        ConnectedDevice? webcam)
    {
        if (!hostRunning)
        {
            return CameraStudioState.HostStopped;
        }
        // No phone holding the camera, or no webcam device, leaves nothing to show.
        if (control is not { CameraConnected: true } || webcam == null)
        {
            return CameraStudioState.NoCamera;
        }
        if (!control.Supported)
        {
            // The OS version is matched by prefix, ignoring case.
            return webcam.OsVersion.StartsWith("Android", StringComparison.OrdinalIgnoreCase)
                ? CameraStudioState.AndroidNotYet
                : CameraStudioState.PhoneTooOld;
        }
        // A supported phone that has sent no state yet shows as having no camera.
        return control.State == null ? CameraStudioState.NoCamera : CameraStudioState.Live;
    }

    /// <summary>
    /// Another phone, or this one reconnecting, is another lens altogether: everything learned
    /// about the old one is dropped and this phone's presets are shown.
    /// </summary>
    private void StartPhone(string id)
    {
        // Cleared so nothing sent to, learned from or shown for the previous phone carries over.
        phoneId = id;
        reported = null;
        draft = null;
        sendDue = false;
        lastSendAt = null;
        awaitingConfirmation = false;
        thumbnailAskedAt = null;
        pendingMirror = null;
        FieldThumbnail = null;
        HasPicture = false;
        // With no phone, the store is not asked and no tiles show.
        ShowPresets(id.Length == 0 ? [] : presetStore.For(id));
    }

    /// <summary>Tiles for this phone's saved presets.</summary>
    private void ShowPresets(IReadOnlyList<CameraPreset> saved)
    {
        phonePresets = saved;
        Presets = saved.Select((preset, index) =>
            new CameraPresetTile(index, preset.Name ?? DefaultPresetName(index + 1),
                CameraText.Zoom(preset.Zoom), preset.Snapshot)).ToArray();
        // At most nine presets per phone. OnHasPictureChanged applies the same limit, so keep the
        // two in step.
        CanSavePreset = saved.Count < CameraPresetStore.MaxPerPhone && HasPicture;
        MarkCurrentPreset();
    }

    /// <summary>The fallback when no name was typed, written as the user reads.</summary>
    private static string DefaultPresetName(int number) => string.Format(
        CultureInfo.CurrentCulture, StringTable.Get("Camera.Presets.DefaultName"), number);

    /// <summary>The next fallback name no tile already has, with the gaps the deletes left.</summary>
    private string NextPresetName()
    {
        // Tiles shown with a fallback name count too. For example, with tiles named by fallback 1
        // and 3, the next name is number 2.
        HashSet<string> names = [.. Presets.Select(tile => tile.Name)];
        int number = 1;
        while (names.Contains(DefaultPresetName(number)))
        {
            number++;
        }
        return DefaultPresetName(number);
    }

    /// <summary>The named marks along the temperature slider, replaced only when they change.</summary>
    private void ShowTemperatureMarks()
    {
        IReadOnlyList<TemperatureMark> marks =
            LightMarks.For(TemperatureMin, TemperatureMax, TemperatureK);
        // The marks are replaced only when they differ, so bound marks are not redrawn on every
        // refresh.
        if (!marks.SequenceEqual(TemperatureMarks))
        {
            TemperatureMarks = marks;
        }
    }

    /// <summary>Marks the tile whose lens and framing match what is showing now.</summary>
    private void MarkCurrentPreset()
    {
        // Bounded by both lists, so tiles and saved presets are matched only by index where both
        // exist.
        for (int index = 0; index < Presets.Count && index < phonePresets.Count; index++)
        {
            CameraPreset preset = phonePresets[index];
            // These tolerances are looser than the duplicate check in SavePreset. A zoom within
            // 0.01 and a centre within 0.005 mark a tile current.
            Presets[index].IsCurrent = preset.LensId == SelectedLensId
                && Math.Abs(preset.Zoom - Framing.Zoom) < 0.01
                && Math.Abs(preset.CenterX - Framing.CenterX) < 0.005
                && Math.Abs(preset.CenterY - Framing.CenterY) < 0.005;
        }
    }

    private void SetFraming(Framing next)
    {
        // A framing equal to the current one neither sends nor hides the hint.
        if (draft == null || next == Framing)
        {
            return;
        }
        Edit(settings => WithFraming(settings, next));
        // The steering hint goes away for good once any framing other than wide is chosen.
        if (!next.IsWide)
        {
            IsSteeringHintShown = false;
        }
    }

    /// <summary>Every edit changes the draft and marks it due; the tick sends it.</summary>
    private void Edit(Func<CameraSettings, CameraSettings> change)
    {
        // Every edit passes this one gate. Nothing is drafted unless the page is live and a report
        // is in.
        if (State != CameraStudioState.Live || draft == null || reported == null)
        {
            return;
        }
        // The change functions change the draft in place and return it.
        draft = change(draft);
        sendDue = true;
        // The boxes show the edit at once, before the phone confirms it.
        Refresh();
    }

    private static CameraSettings WithFraming(CameraSettings settings, Framing framing)
    {
        settings.FramingZoom = (float)framing.Zoom;
        settings.FramingCenterX = (float)framing.CenterX;
        settings.FramingCenterY = (float)framing.CenterY;
        return settings;
    }

    private static CameraSettings WithAutoExposure(CameraSettings settings)
    {
        settings.AutoExposure = true;
        return settings;
    }

    private static CameraSettings WithAutoWhiteBalance(CameraSettings settings)
    {
        settings.AutoWhiteBalance = true;
        return settings;
    }

    private static CameraSettings WithAutoFocus(CameraSettings settings)
    {
        settings.AutoFocus = true;
        return settings;
    }

    /// <summary>The framing kept within what the chosen lens allows.</summary>
    private static CameraSettings Normalized(CameraSettings settings, CameraPhoneState state)
    {
        // A lens the phone no longer lists allows no zoom beyond 1.
        CameraLensInfo? lens = state.Lenses.FirstOrDefault(candidate => candidate.Id == settings.LensId);
        Framing bounded = CameraFraming.Clamp(
            new Framing(settings.FramingZoom, settings.FramingCenterX, settings.FramingCenterY),
            Math.Max(1, lens?.MaxFramingZoom ?? 1));
        return WithFraming(settings, bounded);
    }

    /// <summary>The thumbnail's proportions follow the picture: a portrait lens gets a portrait map.</summary>
    private void ShowPictureSize(int width, int height)
    {
        PictureWidth = width;
        PictureHeight = height;
        Size size = PreviewGeometry.ThumbnailSize(width, height);
        ThumbnailWidth = size.Width;
        ThumbnailHeight = size.Height;
    }

    /// <summary>
    /// The boxes to what the latest report and the user's draft say, with the change handlers held
    /// off so nothing is sent back.
    /// </summary>
    private void Refresh()
    {
        // Setting a property here fires its change handler. The flag makes those handlers leave
        // the draft alone, so showing a value never sends it back.
        refreshing = true;
        try
        {
            // Without a report or a draft every control goes back to its resting value, with no
            // zoom, no torch and no thumbnail.
            if (reported == null || draft == null)
            {
                Lenses = [];
                SelectedLensId = string.Empty;
                Framing = Framing.Wide;
                VisibleWindow = CameraFraming.VisibleWindow(Framing.Wide);
                ZoomValue = 1;
                MaxZoom = 1;
                CanZoom = false;
                ZoomText = CameraText.Zoom(1);
                IsThumbnailShown = false;
                ShowPictureSize(0, 0);
                HasLight = false;
                IsLightOn = false;
                IsHeatFallback = false;
                TemperatureMarks = [];
                return;
            }
            CameraSettings settings = draft;
            CameraPhoneState state = reported;

            // Rear lenses come before front ones (false sorts first), each ordered by relative
            // zoom.
            CameraLensChoice[] lensChoices = state.Lenses
                .OrderBy(lens => lens.IsFront)
                .ThenBy(lens => lens.RelativeZoom)
                .Select(lens => new CameraLensChoice(lens.Id, CameraText.LensLabel(lens)))
                .ToArray();
            // The list is replaced only when it differs, so a refresh does not rebuild the choices
            // under an open box.
            if (!lensChoices.SequenceEqual(Lenses))
            {
                Lenses = lensChoices;
            }
            // This is set after the list, so the id is already among the choices.
            SelectedLensId = settings.LensId;

            CameraLensInfo? current =
                state.Lenses.FirstOrDefault(lens => lens.Id == settings.LensId);
            // A missing lens, or one reporting below 1, allows no zoom. MaxZoom is set before the
            // framing is clamped against it.
            MaxZoom = Math.Max(1, current?.MaxFramingZoom ?? 1);
            CanZoom = MaxZoom > 1;
            Framing framing = CameraFraming.Clamp(
                new Framing(settings.FramingZoom, settings.FramingCenterX, settings.FramingCenterY),
                MaxZoom);
            Framing = framing;
            VisibleWindow = CameraFraming.VisibleWindow(framing);
            ZoomValue = framing.Zoom;
            ZoomText = CameraText.Zoom(framing.Zoom);
            bool sharp = current?.SharpFraming == true && !state.HeatFallback;
            // Zoom counts as sharp up to 2x on a lens with sharp framing and no heat fallback,
            // otherwise up to 1x. The tolerance lets float noise pass; for example, 2.0000004
            // still counts as 2.
            IsZoomSharp = framing.Zoom <= (sharp ? CameraFraming.SharpLimit : 1) + 0.000001;
            HasSharpMarker = sharp && MaxZoom > CameraFraming.SharpLimit;
            IsHeatFallback = state.HeatFallback;
            IsThumbnailShown = !framing.IsWide;
            ShowPictureSize((int)state.OutputWidth, (int)state.OutputHeight);

            CanSetExposure = state.SupportsManualExposure;
            IsExposureAuto = settings.AutoExposure;
            IsExposureManual = !settings.AutoExposure;
            IsoMin = state.MinIso;
            IsoMax = Math.Max(state.MinIso, state.MaxIso);
            Iso = settings.Iso;
            IsoText = CameraText.Iso(settings.Iso);
            // Rebuilt from each report. SetShutterIndex reads this list, so the slider's indexes
            // always refer to the phone's latest steps.
            shutterSteps = CameraSettingsDraft.ShutterSteps(state);
            ShutterCount = shutterSteps.Count;
            ShutterMaxIndex = Math.Max(0, shutterSteps.Count - 1);
            // With no steps the slider rests at 0.
            ShutterIndex = shutterSteps.Count == 0
                ? 0 : CameraSettingsDraft.NearestStep(shutterSteps, settings.ShutterDurationUs);
            ShutterText = CameraText.Shutter(settings.ShutterDurationUs);
            BiasMin = state.MinExposureBias;
            BiasMax = Math.Max(state.MinExposureBias, state.MaxExposureBias);
            Bias = settings.ExposureBias;
            BiasText = CameraText.Bias(settings.ExposureBias);

            CanSetWhiteBalance = state.SupportsManualWhiteBalance;
            IsWhiteBalanceAuto = settings.AutoWhiteBalance;
            IsWhiteBalanceManual = !settings.AutoWhiteBalance;
            TemperatureMin = state.MinColorTempK;
            TemperatureMax = Math.Max(state.MinColorTempK, state.MaxColorTempK);
            // This is set after its range. The change handler redraws the marks only when the
            // value moves, so the call below covers a change in range alone.
            TemperatureK = settings.ColorTempK;
            TemperatureText = CameraText.Temperature(settings.ColorTempK);
            ShowTemperatureMarks();
            TintMin = state.MinTint;
            TintMax = Math.Max(state.MinTint, state.MaxTint);
            Tint = settings.Tint;
            // Rounded, then signed. For example, 3.4 shows "+3", -2.6 shows "-3", and 0.5 rounds
            // to even and shows "0".
            TintText = Math.Round(settings.Tint).ToString("+0;-0;0", CultureInfo.CurrentCulture);

            CanSetFocus = state.SupportsManualFocus;
            IsFocusAuto = settings.AutoFocus;
            IsFocusManual = !settings.AutoFocus;
            LensPosition = settings.LensPosition;
            LensPositionText = CameraText.Percent(settings.LensPosition);

            HasLight = CameraSettingsDraft.HasLight(state, settings.LensId);
            IsLightOn = HasLight && settings.TorchEnabled;
            // A stored level below the floor, 0 included, shows as the 5% floor.
            LightLevel = Math.Max(MinLightLevel, settings.TorchLevel);
            LightLevelText = CameraText.Percent(LightLevel);
        }
        finally
        {
            refreshing = false;
        }
    }
}
