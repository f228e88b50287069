// Part of the stand-in for the TordeVan host service: a plain stand-in, not the real service.
// The simulated camera field: a test pattern that moves with time, as a JPEG thumbnail or a
// framed Bgr32 preview frame.

using StbImageWriteSharp;

namespace TordeVan.HostService;

internal static class FieldPicture
{
    public const int ThumbnailWidth = 160, ThumbnailHeight = 90;

    /// <summary>The whole field, small (and mirrored), as the camera page's field thumbnail.</summary>
    public static byte[] Jpeg(FieldView view)
    {
        var rgb = new byte[ThumbnailWidth * ThumbnailHeight * 3];
        (double bar, double gain) = Motion(view);
        for (int y = 0; y < ThumbnailHeight; y++)
        {
            for (int x = 0; x < ThumbnailWidth; x++)
            {
                double across = (x + 0.5) / ThumbnailWidth;
                (byte r, byte g, byte b) = At(view.Mirror ? 1 - across : across, (y + 0.5) / ThumbnailHeight, bar, gain);
                int i = (y * ThumbnailWidth + x) * 3;
                (rgb[i], rgb[i + 1], rgb[i + 2]) = (r, g, b);
            }
        }
        using var jpeg = new MemoryStream();
        new ImageWriter().WriteJpg(rgb, ThumbnailWidth, ThumbnailHeight, ColorComponents.RedGreenBlue, jpeg, 80);
        return jpeg.ToArray();
    }

    /// <summary>The framed (and mirrored) picture as Bgr32 pixels, with its luma histogram in
    /// 64 buckets of 4.</summary>
    public static void Frame(FieldView view, int width, int height, byte[] bgr32, int[] histogram)
    {
        Array.Clear(histogram);
        double zoom = Math.Max(1, view.Zoom);
        (double bar, double gain) = Motion(view);
        for (int y = 0; y < height; y++)
        {
            double fieldY = view.CenterY + ((y + 0.5) / height - 0.5) / zoom;
            for (int x = 0; x < width; x++)
            {
                double across = (x + 0.5) / width;
                double fieldX = view.CenterX + ((view.Mirror ? 1 - across : across) - 0.5) / zoom;
                (byte r, byte g, byte b) = At(fieldX, fieldY, bar, gain);
                int i = (y * width + x) * 4;
                (bgr32[i], bgr32[i + 1], bgr32[i + 2], bgr32[i + 3]) = (b, g, r, 255);
                histogram[((77 * r + 150 * g + 29 * b) >> 8) >> 2]++;
            }
        }
    }

    /// <summary>Where the sweeping bar is, and how much brighter the exposure bias makes the field.</summary>
    private static (double Bar, double Gain) Motion(FieldView view) =>
        (view.Seconds * 0.1 % 1, Math.Pow(2, view.ExposureBias / 2));

    /// <summary>One field point (0..1 each way): a colour gradient under a grid, with a white bar
    /// sweeping across.</summary>
    private static (byte R, byte G, byte B) At(double x, double y, double bar, double gain)
    {
        if (Math.Abs(x - bar) < 0.015)
        {
            return (255, 255, 255);
        }
        if (x * 8 % 1 < 0.02 || y * 8 % 1 < 0.03)
        {
            return (40, 40, 40);
        }
        return (Channel(x * 220, gain), Channel(y * 220, gain), Channel((1 - x) * 180 + 40, gain));
    }

    private static byte Channel(double value, double gain) => (byte)Math.Clamp(value * gain, 0, 255);
}
