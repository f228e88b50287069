namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// Where an overview metric's value stands: only Live and Stale carry a value to show.
/// </summary>
public enum MetricState
{
    Live,
    Stale,
    NotApplicable,
    NoSample,
    NeverReported,
    Unknown,
}
