// Part of the stand-in for the TordeVan host service: a plain stand-in, not the real service.
// Everything it reports lives here, under one lock; a Status is built from it at each request.

using System.Diagnostics;
using System.Security.Cryptography;
using TordeVan.Dashboard.Ipc;

namespace TordeVan.HostService;

/// <summary>The simulated picture's inputs at one moment.</summary>
internal readonly record struct FieldView(double Seconds, double Zoom, double CenterX, double CenterY, double ExposureBias, bool Mirror);

/// <summary>Pairing, phones, display, camera and reception counters of the stand-in.</summary>
internal sealed class HostState
{
    public const string HostVersion = "1.0.0-standin";

    /// <summary>The preview lapses this long after the last renewal.</summary>
    private static readonly TimeSpan PreviewLease = TimeSpan.FromSeconds(5);

    /// <summary>The virtual camera's fixed output.</summary>
    private const uint CameraOutputWidth = 1920, CameraOutputHeight = 1080;

    private const string NoCameraPhone = "No camera phone is connected.";

    private readonly object gate = new();
    private readonly Stopwatch clock = Stopwatch.StartNew();
    private readonly IReadOnlyList<Phone> phones;
    private readonly Phone? cameraPhone;
    private readonly CameraPhoneState? cameraState;
    private bool protection = true;
    private string pairingCode = NewPairingCode();
    private uint pairedCount;
    private bool standbyAnimated = true;
    private bool mirror;
    private CameraSettings? sent;
    private TimeSpan stateAt;
    private TimeSpan? previewUntil;

    public HostState(IReadOnlyList<Phone> phones)
    {
        this.phones = phones;
        pairedCount = (uint)phones.Count;
        cameraPhone = phones.FirstOrDefault(phone => phone.IsCamera);
        if (cameraPhone?.Camera is { Supported: true } camera)
        {
            cameraState = NewCameraState(camera);
        }
    }

    public Status Status()
    {
        lock (gate)
        {
            TimeSpan now = clock.Elapsed;
            var status = new Status
            {
                PairingProtectionEnabled = protection,
                PairingCode = pairingCode,
                PairedDeviceCount = pairedCount,
                HostVersion = HostVersion,
                Display = Display(),
                Camera = Camera(now),
                MediaRx = MediaRx(now),
            };
            if (CameraControl(now) is { } control)
            {
                status.CameraControl = control;
            }
            status.ConnectedDevices.Add(phones.Select(Device));
            return status;
        }
    }

    public void SetPairingProtection(bool enabled)
    {
        lock (gate) protection = enabled;
    }

    public void RegeneratePairingCode()
    {
        lock (gate) pairingCode = NewPairingCode();
    }

    public void ForgetAllDevices()
    {
        lock (gate) pairedCount = 0;
    }

    public void SetCameraStandby(bool animated)
    {
        lock (gate) standbyAnimated = animated;
    }

    /// <returns>Null when applied, else why not.</returns>
    public string? SetCameraSettings(CameraSettings settings)
    {
        lock (gate)
        {
            if (cameraState is null)
            {
                return "No camera phone with camera control is connected.";
            }
            sent = settings.Clone();
            Apply(cameraState, settings, cameraPhone!.Camera!);
            stateAt = clock.Elapsed;
            return null;
        }
    }

    /// <returns>Null when applied, else why not.</returns>
    public string? SetCameraPreview(bool enabled)
    {
        lock (gate)
        {
            if (cameraPhone is null)
            {
                return NoCameraPhone;
            }
            previewUntil = enabled ? clock.Elapsed + PreviewLease : null;
            return null;
        }
    }

    /// <returns>Null when applied, else why not.</returns>
    public string? SetCameraMirror(bool enabled)
    {
        lock (gate)
        {
            if (cameraPhone is null)
            {
                return NoCameraPhone;
            }
            mirror = enabled;
            return null;
        }
    }

    /// <summary>What the simulated picture shows now, or null while no preview lease holds.</summary>
    public FieldView? Picture()
    {
        lock (gate)
        {
            TimeSpan now = clock.Elapsed;
            if (!PreviewHolds(now))
            {
                return null;
            }
            return new FieldView(now.TotalSeconds, cameraState?.FramingZoom ?? 1, cameraState?.FramingCenterX ?? 0.5,
                cameraState?.FramingCenterY ?? 0.5, cameraState?.ExposureBias ?? 0, mirror);
        }
    }

    private bool PreviewHolds(TimeSpan now) => previewUntil is { } until && now < until;

    private static string NewPairingCode() =>
        RandomNumberGenerator.GetInt32(0, 1_000_000).ToString("D6", System.Globalization.CultureInfo.InvariantCulture);

    private DisplayStatus Display()
    {
        // The virtual monitor is attached while an extended-display phone streams.
        Phone? shown = phones.FirstOrDefault(phone => phone.Streaming && phone.ExtendedDisplay);
        return new DisplayStatus
        {
            DriverConnected = true,
            MonitorId = shown is null ? 0u : 1u,
            Width = shown?.Width ?? 0,
            Height = shown?.Height ?? 0,
        };
    }

    private CameraStatus Camera(TimeSpan now)
    {
        // There is no virtual camera, decoder or frame mailbox behind these flags; they are fixed
        // at true whatever happens. The output size is likewise the constant 1920 x 1080.
        var camera = new CameraStatus
        {
            VirtualCameraRegistered = true,
            DecoderReady = true,
            FrameMailboxReady = true,
            StandbyAnimated = standbyAnimated,
            OutputWidth = CameraOutputWidth,
            OutputHeight = CameraOutputHeight,
        };
        if (cameraPhone is { Streaming: true, Fps: > 0 } source)
        {
            camera.Fps = source.Fps;
            // There are no phone streams, so frame counts and timing come from elapsed time and
            // the phone's JSON fps. For example, at 30 fps after 10.05 s, FramesDelivered is 301
            // (10.05 x 30 = 301.5, truncated). MsSinceLastFrame is 10050 % 33.33 ≈ 16.67, which
            // becomes 16.
            camera.FramesDelivered = (ulong)(now.TotalSeconds * source.Fps);
            camera.MsSinceLastFrame = (uint)(now.TotalMilliseconds % (1000.0 / source.Fps));
            camera.SourceWidth = source.Width;
            camera.SourceHeight = source.Height;
        }
        return camera;
    }

    private MediaRxStatus MediaRx(TimeSpan now)
    {
        // About a dozen packets a frame from every streaming phone, and one in five thousand refused.
        ulong accepted = (ulong)phones.Where(phone => phone.Streaming).Sum(phone => now.TotalSeconds * phone.Fps * 12);
        // Nothing is received; these counts only grow with time. For example, one phone streaming
        // at 30 fps for 10 s gives accepted 3600. Integer division makes refused 0 until accepted
        // reaches 5000, so received equals accepted until then.
        ulong refused = accepted / 5000;
        return new MediaRxStatus { Received = accepted + refused, Accepted = accepted, Refused = refused };
    }

    private CameraControl? CameraControl(TimeSpan now)
    {
        if (cameraPhone is null)
        {
            return null;
        }
        var control = new CameraControl
        {
            CameraConnected = true,
            Supported = cameraState is not null,
            PhoneId = cameraPhone.Id,
            Mirror = mirror,
            PreviewActive = PreviewHolds(now),
        };
        if (sent is not null)
        {
            control.Sent = sent.Clone();
        }
        if (cameraState is not null)
        {
            control.State = cameraState.Clone();
            control.StateAgeMs = (uint)(now - stateAt).TotalMilliseconds;
        }
        return control;
    }

    private static ConnectedDevice Device(Phone phone)
    {
        var device = new ConnectedDevice
        {
            StreamId = phone.StreamId,
            Streaming = phone.Streaming,
            Width = phone.Width,
            Height = phone.Height,
            Fps = phone.Fps,
            ExtendedDisplay = phone.ExtendedDisplay,
            DeviceName = phone.Name,
            DeviceModel = phone.Model,
            OsVersion = phone.OsVersion,
            ClientMode = phone.ClientMode,
        };
        if (phone.Telemetry is { } t)
        {
            device.Telemetry = new SessionTelemetry
            {
                Fresh = t.Fresh, Fps = t.Fps, EndToEndLatencyMs = t.LatencyMs, LossPercent = t.LossPercent,
                BitrateMbps = t.BitrateMbps, RttMs = t.RttMs, AgeMs = t.AgeMs,
            };
        }
        return device;
    }

    private static CameraPhoneState NewCameraState(PhoneCamera camera)
    {
        var state = new CameraPhoneState
        {
            MinIso = (float)camera.Iso.Min,
            MaxIso = (float)camera.Iso.Max,
            MinShutterDurationUs = (ulong)camera.ShutterUs.Min,
            MaxShutterDurationUs = (ulong)camera.ShutterUs.Max,
            MinExposureBias = (float)camera.ExposureBias.Min,
            MaxExposureBias = (float)camera.ExposureBias.Max,
            MinColorTempK = (uint)camera.ColorTempK.Min,
            MaxColorTempK = (uint)camera.ColorTempK.Max,
            MinTint = (float)camera.Tint.Min,
            MaxTint = (float)camera.Tint.Max,
            SupportsManualExposure = true,
            SupportsManualWhiteBalance = true,
            SupportsManualFocus = true,
            OutputWidth = camera.Output.Width,
            OutputHeight = camera.Output.Height,
            OutputFps = camera.Output.Fps,
        };
        state.Lenses.Add(camera.Lenses.Select(lens => new CameraLensInfo
        {
            Id = lens.Id,
            RelativeZoom = lens.RelativeZoom,
            IsFront = lens.IsFront,
            SharpFraming = lens.SharpFraming,
            HasTorch = lens.HasTorch,
            MaxFramingZoom = lens.MaxFramingZoom,
        }));
        PhoneCameraValues now = camera.Current;
        Apply(state, new CameraSettings
        {
            LensId = now.LensId,
            FramingZoom = 1,
            FramingCenterX = 0.5f,
            FramingCenterY = 0.5f,
            AutoExposure = now.AutoExposure,
            Iso = now.Iso,
            ShutterDurationUs = now.ShutterUs,
            ExposureBias = now.ExposureBias,
            AutoWhiteBalance = now.AutoWhiteBalance,
            ColorTempK = now.ColorTempK,
            Tint = now.Tint,
            AutoFocus = now.AutoFocus,
            LensPosition = now.LensPosition,
        }, camera);
        return state;
    }

    /// <summary>What the phone reports after taking settings: its ranges bound them, as a phone's would.</summary>
    private static void Apply(CameraPhoneState state, CameraSettings settings, PhoneCamera camera)
    {
        // An unknown lens is ignored and the phone keeps its current one.
        if (camera.Lenses.Any(candidate => candidate.Id == settings.LensId))
        {
            state.ActiveLensId = settings.LensId;
        }
        PhoneLens? lens = camera.Lenses.FirstOrDefault(candidate => candidate.Id == state.ActiveLensId);
        state.FramingZoom = Math.Clamp(settings.FramingZoom, 1, Math.Max(1, lens?.MaxFramingZoom ?? 1));
        state.FramingCenterX = Math.Clamp(settings.FramingCenterX, 0, 1);
        state.FramingCenterY = Math.Clamp(settings.FramingCenterY, 0, 1);
        state.AutoExposure = settings.AutoExposure;
        state.Iso = (float)Math.Clamp(settings.Iso, camera.Iso.Min, camera.Iso.Max);
        state.ShutterDurationUs = (ulong)Math.Clamp(settings.ShutterDurationUs, camera.ShutterUs.Min, camera.ShutterUs.Max);
        state.ExposureBias = (float)Math.Clamp(settings.ExposureBias, camera.ExposureBias.Min, camera.ExposureBias.Max);
        state.AutoWhiteBalance = settings.AutoWhiteBalance;
        state.ColorTempK = (uint)Math.Clamp(settings.ColorTempK, camera.ColorTempK.Min, camera.ColorTempK.Max);
        state.Tint = (float)Math.Clamp(settings.Tint, camera.Tint.Min, camera.Tint.Max);
        state.AutoFocus = settings.AutoFocus;
        state.LensPosition = Math.Clamp(settings.LensPosition, 0, 1);
        state.TorchEnabled = settings.TorchEnabled && lens?.HasTorch == true;
        state.TorchLevel = Math.Clamp(settings.TorchLevel, 0, 1);
    }
}
