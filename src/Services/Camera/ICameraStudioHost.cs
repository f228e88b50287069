using TordeVan.Dashboard.Ipc;

namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// What the camera studio asks of the host service. An interface so the studio can be driven
/// without a pipe.
/// </summary>
public interface ICameraStudioHost
{
    /// <summary>The whole draft; the phone applies it and reports back in the next status.</summary>
    Task SendSettingsAsync(CameraSettings settings);

    /// <summary>True renews the preview lease, false ends it.</summary>
    Task SetPreviewAsync(bool enabled);

    /// <returns>The whole field as a small JPEG, or null when the host did not answer.</returns>
    Task<CameraFieldThumbnail?> GetThumbnailAsync();

    Task SetMirrorAsync(bool enabled);
}
