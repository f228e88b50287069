namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// Takes whole frames out of the preview memory. The layout, shared with the host:
/// offset 0 an Int64 sequence, odd while the host writes a frame and even after; 8 and 12 the
/// Int32 width and height (960 × 540); 16 to 272 the 64 Int32 luma bins; from 512 the Bgr32
/// pixels, stride 3840. A frame is taken only when the sequence is even, new, and unchanged
/// after copying, so a half-written frame is never shown.
/// </summary>
public sealed class CameraPreviewReader
{
    internal const int Width = 960;
    internal const int Height = 540;
    internal const int HistogramBins = 64;
    internal const int PixelBytes = Width * Height * 4;

    private const int WidthOffset = 8;
    private const int HeightOffset = 12;
    private const int HistogramOffset = 16;
    private const int PixelOffset = 512;

    private readonly SharedCameraPreviewMemory memory;
    private long lastSequence = -1;

    public CameraPreviewReader(SharedCameraPreviewMemory memory) => this.memory = memory;

    /// <summary>Copies the next whole frame and its bins; false when there is no new one.</summary>
    public bool TryRead(byte[] pixels, int[] histogram)
    {
        var view = memory.View();
        if (view == null || view.Capacity < PixelOffset + PixelBytes)
        {
            return false;
        }
        long before = view.ReadInt64(0);
        if ((before & 1) != 0 || before == lastSequence
            || view.ReadInt32(WidthOffset) != Width || view.ReadInt32(HeightOffset) != Height)
        {
            return false;
        }
        // The barriers keep the copies between the two reads of the sequence.
        Interlocked.MemoryBarrier();
        view.ReadArray(HistogramOffset, histogram, 0, HistogramBins);
        view.ReadArray(PixelOffset, pixels, 0, PixelBytes);
        Interlocked.MemoryBarrier();
        if (view.ReadInt64(0) != before)
        {
            return false; // the host wrote over it meanwhile; the next poll takes the new one
        }
        lastSequence = before;
        return true;
    }
}
