namespace TordeVan.Dashboard.ViewModels;

/// <summary>The dashboard's pages, in the order of the navigation rows.</summary>
public enum NavigationPage
{
    Overview,
    Devices,
    Display,
    Camera,
    Pairing,
    Logs,
    Settings,
}
