namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// Where the camera is looking, in normalized field coordinates: centre (0.5, 0.5) with
/// zoom 1 is the whole field.
/// </summary>
public readonly record struct Framing(double Zoom, double CenterX, double CenterY)
{
    /// A little float tolerance, because a zoom of exactly 1 can come back a few bits
    /// away.
    public bool IsWide => Zoom <= 1 + 1e-9;

    /// The whole field at full frame.
    public static Framing Wide { get; } = new(1, 0.5, 0.5);
}

/// <summary>
/// An axis-aligned rectangle in the same normalized field space <see cref="Framing"/>
/// uses.
/// </summary>
public readonly record struct FieldRect(double Left, double Top, double Width, double Height);

/// <summary>
/// Every arithmetic step that turns a pointer gesture into a framing, with no pixels or
/// device anywhere in it so a test can drive a zoom without a camera.
/// </summary>
public static class CameraFraming
{
    /// One arrow press, as a fraction of the visible window.
    public const double ArrowStep = 0.25d;

    public const double SharpLimit = 2d;

    /// The zoom factor one notch of the wheel contributes.
    public const double ZoomStep = 1.25d;

    /// Scale and re-centre, both kept inside the lens's legal region: the zoom stays in
    /// [1, maxZoom], and the centre stays far enough from each edge that this zoom does not
    /// push the view beyond the field.
    public static Framing Clamp(Framing framing, double maxZoom)
    {
        // Math.Max keeps the upper bound at least 1, because Math.Clamp throws when its minimum
        // exceeds its maximum. With zoom at least 1, half is at most 0.5, so the centre range is
        // never empty: zoom 2 gives half 0.25 and a centre in [0.25, 0.75].
        var zoom = Math.Clamp(framing.Zoom, 1d, Math.Max(1d, maxZoom));
        var half = 0.5d / zoom;
        return new Framing(zoom, Math.Clamp(framing.CenterX, half, 1d - half), Math.Clamp(framing.CenterY, half, 1d - half));
    }

    /// <summary>
    /// One wheel event: multiplies the zoom and keeps the point under
    /// <paramref name="windowX"/>/<paramref name="windowY"/> — normalized coordinates
    /// inside the picture window, (0, 0) top-left — fixed.
    /// </summary>
    public static Framing ZoomAt(Framing framing, double factor, double windowX, double windowY, double maxZoom)
    {
        // The field point under the pointer before zooming; the new centre is solved so the same
        // point stays under the pointer afterwards.
        var anchorX = framing.CenterX + (windowX - 0.5d) / framing.Zoom;
        var anchorY = framing.CenterY + (windowY - 0.5d) / framing.Zoom;
        // Zoom is clamped before solving for the centre so the anchor maths uses the zoom actually
        // applied. The final Clamp may still shift the centre near an edge: zoom 1 to 2 at windowX
        // 1 gives anchor 1 and centre 0.75, which is exactly the limit.
        var zoom = Math.Clamp(framing.Zoom * factor, 1d, Math.Max(1d, maxZoom));
        return Clamp(new Framing(
            zoom,
            anchorX - (windowX - 0.5d) / zoom,
            anchorY - (windowY - 0.5d) / zoom),
            maxZoom);
    }

    /// <summary>
    /// Dragging the picture keeps what the finger grabs under it: the centre moves
    /// opposite to the drag, scaled from window units into field units by the current zoom.
    /// </summary>
    public static Framing PanBy(Framing framing, double windowDx, double windowDy)
    {
        // At zoom 2, a drag of 0.1 window widths to the right moves the centre 0.05 to the left.
        var next = framing with
        {
            CenterX = framing.CenterX - windowDx / framing.Zoom,
            CenterY = framing.CenterY - windowDy / framing.Zoom,
        };
        // Passing the current zoom as the limit leaves a zoom of at least 1 unchanged, so only the
        // centre is clamped.
        return Clamp(next, framing.Zoom);
    }

    /// <summary>
    /// One arrow press: moves the centre by <see cref="ArrowStep"/> of the picture's
    /// visible window. Directions are -1/0/1, either may be 0.
    /// </summary>
    public static Framing Arrow(Framing framing, int directionX, int directionY)
    {
        // At zoom 4, one press moves the centre 0.25 / 4 = 0.0625 of the field.
        var next = framing with
        {
            CenterX = framing.CenterX + directionX * ArrowStep / framing.Zoom,
            CenterY = framing.CenterY + directionY * ArrowStep / framing.Zoom,
        };
        return Clamp(next, framing.Zoom);
    }

    /// <summary>
    /// Recentre on a point given in the overview's normalized space. The zoom is
    /// untouched: a click says where to look, not how close to get.
    /// </summary>
    public static Framing CenterOn(Framing framing, double fieldX, double fieldY)
    {
        var next = framing with { CenterX = fieldX, CenterY = fieldY };
        return Clamp(next, framing.Zoom);
    }

    /// <summary>
    /// The part of the field the picture window covers, in the same normalized space
    /// <paramref name="framing"/> is stated in.
    /// </summary>
    public static FieldRect VisibleWindow(Framing framing)
    {
        // Nothing is clamped here; only a clamped framing yields a rectangle inside [0, 1]. Zoom 2
        // at centre 0.75 gives left 0.5 and width 0.5.
        var size = 1d / framing.Zoom;
        return new FieldRect(framing.CenterX - size / 2d, framing.CenterY - size / 2d, size, size);
    }
}
