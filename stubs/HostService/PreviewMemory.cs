// Part of the stand-in for the TordeVan host service: a plain stand-in, not the real service.
// On Windows it writes the simulated picture to the named shared memory the camera page reads.

using System.IO.MemoryMappedFiles;

namespace TordeVan.HostService;

internal static class PreviewMemory
{
    // The layout: these must match the dashboard's SharedCameraPreviewMemory.
    private const string Name = @"Local\TordeVanCameraPreview";
    private const int SequenceOffset = 0;   // Int64: odd while a frame is written, even after
    private const int WidthOffset = 8;      // Int32
    private const int HeightOffset = 12;    // Int32
    private const int HistogramOffset = 16; // 64 x Int32 luma bins, ending at 272
    private const int HistogramBins = 64;
    private const int PixelOffset = 512;    // Bgr32 pixels, stride Width * 4
    private const int Width = 960, Height = 540;
    private const long Capacity = PixelOffset + Width * Height * 4L;

    private static readonly TimeSpan FrameInterval = TimeSpan.FromMilliseconds(1000.0 / 15);

    /// <summary>Writes frames at about 15 fps while the preview lease holds, until stopped.</summary>
    public static async Task RunAsync(HostState state, HostLog log, CancellationToken stop)
    {
        if (!OperatingSystem.IsWindows())
        {
            log.Write("WARN", "No named shared memory on this platform: no camera preview memory is written.");
            return;
        }

        using var map = MemoryMappedFile.CreateOrOpen(Name, Capacity);
        using var view = map.CreateViewAccessor();
        var pixels = new byte[Width * Height * 4];
        var histogram = new int[HistogramBins];
        // Carry on from a map that outlived an earlier run, on an even (finished) number.
        long sequence = view.ReadInt64(SequenceOffset) & ~1L;
        using var timer = new PeriodicTimer(FrameInterval);
        try
        {
            while (await timer.WaitForNextTickAsync(stop))
            {
                if (state.Picture() is not { } picture)
                {
                    continue;
                }
                FieldPicture.Frame(picture, Width, Height, pixels, histogram);
                view.Write(SequenceOffset, ++sequence);
                // A reader must never see the odd number after any of the frame's bytes.
                Thread.MemoryBarrier();
                view.Write(WidthOffset, Width);
                view.Write(HeightOffset, Height);
                view.WriteArray(HistogramOffset, histogram, 0, HistogramBins);
                view.WriteArray(PixelOffset, pixels, 0, pixels.Length);
                Thread.MemoryBarrier();
                view.Write(SequenceOffset, ++sequence);
            }
        }
        catch (OperationCanceledException)
        {
            // Stopped.
        }
    }
}
