using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.ViewModels;

/// Regras de interpretação da sessão, separadas do ViewModel apenas para
/// que possam ser testadas sem montar todo o painel.
public static class SessionRules
{
    // client_mode vem em protobuf3 e um host antigo o omite: tratar o
    // default como "câmera" atribuiria a câmera a um cliente que nunca
    // a pediu.
    public const uint ModeUnreported = 0;
    public const uint ModeSecondDisplay = 1;
    public const uint ModeProCam = 2;
    public const uint ModeBoth = 3;

    /// Acima disso o frame é velho demais para autorizar a afirmar
    /// "câmera pronta".
    public const uint CameraStallThresholdMs = 2000;

    /// <summary>
    /// All four must hold. The threshold is inclusive: 2000 ms still counts, 2001 ms does not.
    /// </summary>
    public static bool IsCameraDelivering(CameraStatus? camera) =>
        camera != null
        && camera.VirtualCameraRegistered
        && camera.DecoderReady
        && camera.FramesDelivered > 0
        && camera.MsSinceLastFrame <= CameraStallThresholdMs;

    /// Quantas sessões pediram a câmera (modo 2 ou 3). Com mais de uma,
    /// não se sabe a qual delas pertence a entrega medida da câmera.
    public static int CameraModeSessionCount(Status status) =>
        status.ConnectedDevices.Count(device =>
            device.ClientMode is ModeProCam or ModeBoth);

    /// Em modo 2 só a entrega medida da câmera prova a transmissão; em
    /// modo 3 vale o `streaming` do Host ou essa entrega. A câmera só
    /// conta quando há uma única sessão em modo câmera.
    public static bool IsSessionStreaming(
        ConnectedDevice device, CameraStatus? camera, int cameraModeSessionCount)
    {
        // With two camera-mode sessions, neither can claim the delivery. A mode 2 session then
        // never shows as streaming.
        bool cameraProven =
            cameraModeSessionCount == 1 && IsCameraDelivering(camera);

        // Mode 0 (unreported), mode 1, and any unknown value trust only the host's flag.
        return device.ClientMode switch
        {
            ModeProCam => cameraProven,
            ModeBoth => device.Streaming || cameraProven,
            _ => device.Streaming,
        };
    }

    public static string DeviceName(ConnectedDevice device) =>
        string.IsNullOrWhiteSpace(device.DeviceName)
            ? StringTable.Get("Overview.UnknownDevice")
            : device.DeviceName;

    /// <summary>
    /// Blank parts are dropped with their separator, e.g. model "X" with no OS version gives "X".
    /// </summary>
    public static string DeviceDetail(ConnectedDevice device) =>
        string.Join(" · ",
            new[] { device.DeviceModel, device.OsVersion }
                .Where(part => !string.IsNullOrWhiteSpace(part)));

    /// <summary>
    /// 0 and any value above 3 both read as unreported.
    /// </summary>
    public static string ModeText(uint clientMode) => clientMode switch
    {
        ModeSecondDisplay => StringTable.Get("Overview.Mode.SecondDisplay"),
        ModeProCam => StringTable.Get("Overview.Mode.ProCam"),
        ModeBoth => StringTable.Get("Overview.Mode.Both"),
        _ => StringTable.Get("Overview.Mode.Unreported"),
    };

    /// <summary>
    /// Either dimension at zero means unknown, so nothing is shown.
    /// </summary>
    public static string ResolutionText(uint width, uint height) =>
        width == 0 || height == 0
            ? string.Empty
            : string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Overview.Resolution"),
                width,
                height);

    public static string StateText(bool isStreaming) =>
        StringTable.Get(
            isStreaming ? "Overview.State.Streaming" : "Overview.State.Ready");

    /// <summary>
    /// Values round to the nearest unit. 89.6 s shows as 90 seconds. 90 s is 1.5 min and rounds to
    /// 2, since Math.Round goes to even at midpoints (150 s also gives 2).
    /// </summary>
    public static string Describe(TimeSpan age)
    {
        if (age.TotalSeconds < 90)
        {
            return string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Overview.Unit.Seconds"),
                (int)Math.Round(age.TotalSeconds));
        }
        return string.Format(
            CultureInfo.CurrentCulture,
            StringTable.Get("Overview.Unit.Minutes"),
            (int)Math.Round(age.TotalMinutes));
    }

    public static string SummarizeDisplay(DisplayStatus? display)
    {
        if (display == null)
        {
            return StringTable.Get("Overview.Metric.Unknown");
        }
        // A nonzero MonitorId is taken as an attached monitor, whatever the driver flag says.
        if (display.MonitorId != 0)
        {
            return string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Overview.Display.Attached"),
                display.Width,
                display.Height);
        }
        return StringTable.Get(
            display.DriverConnected
                ? "Overview.Display.DriverOnly"
                : "Overview.Display.Absent");
    }

    /// <summary>
    /// The null-forgiving operator holds because IsNullOrWhiteSpace is true for a null version.
    /// </summary>
    public static string HostVersionText(Status? status) =>
        string.IsNullOrWhiteSpace(status?.HostVersion)
            ? string.Empty
            : string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Overview.HostVersion"),
                status!.HostVersion);

    public static CameraSummary SummarizeCamera(CameraStatus? camera)
    {
        if (camera == null)
        {
            return new CameraSummary(StringTable.Get("Overview.Metric.Unknown"), false);
        }
        // Only setup failures need attention. Idle or stalled delivery changes the text but not
        // this flag.
        bool needsAttention =
            !camera.VirtualCameraRegistered
            || !camera.DecoderReady
            || !camera.FrameMailboxReady;
        string text;
        // The order matters: the first failing stage is the one reported, so a missing decoder
        // hides mailbox problems.
        if (!camera.VirtualCameraRegistered)
        {
            text = StringTable.Get("Overview.Camera.NotRegistered");
        }
        else if (!camera.DecoderReady)
        {
            text = StringTable.Get("Overview.Camera.DecoderMissing");
        }
        else if (!camera.FrameMailboxReady)
        {
            text = StringTable.Get("Overview.Camera.Unavailable");
        }
        else if (camera.FramesDelivered == 0)
        {
            text = StringTable.Get("Overview.Camera.Idle");
        }
        else if (camera.MsSinceLastFrame > CameraStallThresholdMs)
        {
            // The frame age reuses Describe. For example, 5000 ms shows as 5 seconds.
            text = string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Overview.Camera.Stalled"),
                Describe(TimeSpan.FromMilliseconds(camera.MsSinceLastFrame)));
        }
        else if (camera.SourceWidth == 0 || camera.SourceHeight == 0)
        {
            // Frames entregues sem dimensões conhecidas: mostra só a taxa.
            text = string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Overview.Camera.LiveNoSize"),
                camera.Fps);
        }
        else
        {
            text = string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Overview.Camera.Live"),
                camera.Fps,
                camera.SourceWidth,
                camera.SourceHeight);
        }
        return new CameraSummary(text, needsAttention);
    }
}
