using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// A named light source on the temperature slider: the kelvin value a click sets, its name,
/// where it sits as a share of the track, and whether the slider is on it now.
/// </summary>
public sealed record TemperatureMark(int Kelvin, string Label, double Fraction, bool IsCurrent);

/// <summary>The named light sources the phone's white balance range can reach.</summary>
public static class LightMarks
{
    private static readonly (int Kelvin, string Key)[] Sources =
    [
        (1900, "Camera.WhiteBalance.Candle"),
        (3200, "Camera.WhiteBalance.Tungsten"),
        (4000, "Camera.WhiteBalance.Fluorescent"),
        (5600, "Camera.WhiteBalance.Daylight"),
        (6500, "Camera.WhiteBalance.Cloudy"),
        (7500, "Camera.WhiteBalance.Shade"),
    ];

    /// <summary>
    /// The sources inside [min, max], coolest first. A range with no width has no track to
    /// place them on, so it gets none.
    /// </summary>
    public static IReadOnlyList<TemperatureMark> For(double min, double max, double current) => max <= min
        ? []
        : [.. Sources
            .Where(source => source.Kelvin >= min && source.Kelvin <= max)
            .Select(source => new TemperatureMark(source.Kelvin, StringTable.Get(source.Key),
                (source.Kelvin - min) / (max - min),
                // The studio rounds temperatures to whole kelvin, so a set mark matches within half.
                Math.Abs(current - source.Kelvin) < 0.5))];
}
