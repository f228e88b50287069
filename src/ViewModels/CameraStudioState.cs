namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// What the Camera page can offer right now. HostStopped is the default, so a studio that has
/// heard nothing yet reads as stopped.
/// </summary>
public enum CameraStudioState
{
    HostStopped,
    NoCamera,
    PhoneTooOld,
    AndroidNotYet,
    Live,
}
