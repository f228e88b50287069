using System.Globalization;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// The short texts beside the camera controls. Units and numbers are written here; words come
/// from the string table.
/// </summary>
public static class CameraText
{
    /// <summary>For example "1.0×" or "2.5×".</summary>
    public static string Zoom(double zoom) => Number(zoom, "0.0") + "×";

    /// <summary>
    /// A rear lens by how far it sees relative to the main one ("0.5×", "3×"); the front lens, or
    /// a lens reporting no factor, by name.
    /// </summary>
    public static string LensLabel(CameraLensInfo lens) =>
        lens.IsFront ? StringTable.Get("Camera.Lens.Front")
        : lens.RelativeZoom > 0 ? Number(lens.RelativeZoom, "0.#") + "×"
        : StringTable.Get("Camera.Lens.Back");

    /// <summary>For example "400".</summary>
    public static string Iso(float iso) => Number(iso, "0");

    /// <summary>
    /// Short times as a fraction of a second ("1/60 s"), half a second and longer in seconds
    /// ("0.5 s"), the way cameras write them.
    /// </summary>
    public static string Shutter(ulong microseconds) => microseconds == 0 || microseconds >= 500_000
        ? Number(microseconds / 1_000_000d, "0.#") + " s"
        : "1/" + Number(1_000_000d / microseconds, "0") + " s";

    /// <summary>For example "+0.3 EV", "−1.0 EV" or "0 EV".</summary>
    public static string Bias(float bias) => Number(bias, "+0.0;−0.0;0") + " EV";

    /// <summary>For example "5600 K".</summary>
    public static string Temperature(uint kelvin) => Number(kelvin, "0") + " K";

    /// <summary>A share from 0 to 1 as a whole percentage, for example "40 %".</summary>
    public static string Percent(double share) => Number(share * 100, "0") + " %";

    private static string Number(double value, string format) =>
        value.ToString(format, CultureInfo.CurrentCulture);
}
