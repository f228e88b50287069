using TordeVan.Dashboard.Ipc;

namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// The studio's requests over the shared IPC client. Answers other than the thumbnail are not
/// read: the next status shows what the phone did.
/// </summary>
public sealed class CameraStudioHost : ICameraStudioHost
{
    private readonly IpcClient ipc;

    public CameraStudioHost(IpcClient ipc) => this.ipc = ipc;

    public Task SendSettingsAsync(CameraSettings settings) =>
        ipc.SendAsync(new DashboardRequest { SetCameraSettings = new SetCameraSettings { Settings = settings } });

    public Task SetPreviewAsync(bool enabled) =>
        ipc.SendAsync(new DashboardRequest { SetCameraPreview = new SetCameraPreview { Enabled = enabled } });

    public async Task<CameraFieldThumbnail?> GetThumbnailAsync() =>
        (await ipc.SendAsync(new DashboardRequest { GetCameraFieldThumbnail = new GetCameraFieldThumbnail() }))
            ?.CameraFieldThumbnail;

    public Task SetMirrorAsync(bool enabled) =>
        ipc.SendAsync(new DashboardRequest { SetCameraMirror = new SetCameraMirror { Enabled = enabled } });
}
