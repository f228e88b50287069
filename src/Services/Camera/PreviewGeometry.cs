using System.Windows;

namespace TordeVan.Dashboard.Services.Camera;

/// <summary>Where the phone's picture sits on the page's preview, and the thumbnail's size.</summary>
public static class PreviewGeometry
{
    private const double ThumbnailLongSide = 160;
    private const double ThumbnailPortraitHeight = 90;

    /// <summary>
    /// The framing thumbnail with the picture's proportions: 160 wide for a landscape picture,
    /// 90 high for a portrait one. An unknown size gives 160 × 90.
    /// </summary>
    public static Size ThumbnailSize(int width, int height)
    {
        if (width <= 0 || height <= 0)
        {
            return new Size(ThumbnailLongSide, ThumbnailLongSide * 9 / 16);
        }
        return width >= height
            ? new Size(ThumbnailLongSide, Math.Round(ThumbnailLongSide * height / width))
            : new Size(Math.Round(ThumbnailPortraitHeight * width / height), ThumbnailPortraitHeight);
    }

    /// <summary>
    /// The picture fitted whole into the surface and centred, bars where the shapes differ. An
    /// unknown picture size fills the surface.
    /// </summary>
    public static Rect PictureRect(double surfaceWidth, double surfaceHeight, double pictureWidth,
        double pictureHeight)
    {
        if (pictureWidth <= 0 || pictureHeight <= 0 || surfaceWidth <= 0 || surfaceHeight <= 0)
        {
            return new Rect(0, 0, Math.Max(0, surfaceWidth), Math.Max(0, surfaceHeight));
        }
        double scale = Math.Min(surfaceWidth / pictureWidth, surfaceHeight / pictureHeight);
        double width = pictureWidth * scale;
        double height = pictureHeight * scale;
        return new Rect((surfaceWidth - width) / 2, (surfaceHeight - height) / 2, width, height);
    }

    /// <summary>
    /// A point on the surface as fractions of the picture, (0, 0) top left; points on the bars
    /// clamp to the nearest edge, and an empty picture gives its middle.
    /// </summary>
    public static Point ToPicture(Point surfacePoint, Rect picture) => new(
        picture.Width > 0 ? Math.Clamp((surfacePoint.X - picture.X) / picture.Width, 0, 1) : 0.5,
        picture.Height > 0 ? Math.Clamp((surfacePoint.Y - picture.Y) / picture.Height, 0, 1) : 0.5);
}
