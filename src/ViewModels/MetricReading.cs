namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// The display decision for one overview metric, made apart from the binding.
/// </summary>
/// <remarks>
/// The state decides whether the structured value or the fallback line shows,
/// and whether a retained value is dimmed. Keeping that here gives the rule a
/// single name that can be reviewed and tested on its own.
/// </remarks>
public readonly record struct MetricReading(MetricState State, string Text)
{
    /// <summary>
    /// Whether the structured value is showable.
    /// </summary>
    /// <remarks>
    /// Live and Stale show the value; every other state shows its state line
    /// instead.
    /// </remarks>
    public bool IsShowable =>
        State is MetricState.Live or MetricState.Stale;

    /// <summary>
    /// Whether the displayed value has to be dimmed.
    /// </summary>
    /// <remarks>
    /// Anything but a live value dims, so a retained value does not read as
    /// current.
    /// </remarks>
    public bool IsDim => State != MetricState.Live;
}
