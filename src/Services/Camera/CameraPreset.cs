namespace TordeVan.Dashboard.Services.Camera;

/// One saved view, and the lens it was saved for. The zoom and centre are kept beside the
/// optional snapshot so a recalled preset is live, not a stored image.
public sealed record CameraPreset(
    string LensId,
    double Zoom,
    double CenterX,
    double CenterY,
    string? Name = null,
    byte[]? Snapshot = null);
