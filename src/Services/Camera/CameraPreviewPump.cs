namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// Reads the preview off the UI thread and keeps the newest frame for the page to take. Three
/// buffers turn round: one the reader fills, one holding the newest frame, and one the page was
/// last given, which is not written again until the page takes the next.
/// </summary>
public sealed class CameraPreviewPump
{
    /// <summary>About twice the host's frame rate, so a frame waits at most one poll.</summary>
    private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(15);

    private readonly CameraPreviewReader reader;
    private readonly object gate = new();
    /// <summary>Held for a whole poll, so a loop still ending after Stop never reads beside a new one.</summary>
    private readonly object readGate = new();
    private readonly int[] readBins = new int[CameraPreviewReader.HistogramBins];
    private readonly int[] latestBins = new int[CameraPreviewReader.HistogramBins];
    private byte[] filling = new byte[CameraPreviewReader.PixelBytes];
    private byte[] newest = new byte[CameraPreviewReader.PixelBytes];
    private byte[] given = new byte[CameraPreviewReader.PixelBytes];
    private bool hasNewFrame;
    private bool hasHistogram;
    private CancellationTokenSource? running;

    public CameraPreviewPump(CameraPreviewReader reader) => this.reader = reader;

    /// <summary>Starts reading; does nothing while already reading.</summary>
    public void Start()
    {
        if (running != null)
        {
            return;
        }
        running = new CancellationTokenSource();
        CancellationToken token = running.Token;
        _ = Task.Run(() => PollAsync(token));
    }

    /// <summary>Stops reading; the newest frame and bins stay.</summary>
    public void Stop()
    {
        running?.Cancel();
        running?.Dispose();
        running = null;
    }

    /// <summary>The newest frame, 960 × 540 Bgr32, once; false when none arrived since the last take.</summary>
    public bool TryTakeFrame(out byte[] pixels)
    {
        lock (gate)
        {
            if (!hasNewFrame)
            {
                pixels = [];
                return false;
            }
            (newest, given) = (given, newest);
            hasNewFrame = false;
            pixels = given;
            return true;
        }
    }

    /// <summary>Copies the newest 64 bins into the array; false before the first frame.</summary>
    public bool TryCopyHistogram(int[] bins)
    {
        lock (gate)
        {
            if (hasHistogram)
            {
                Array.Copy(latestBins, bins, Math.Min(bins.Length, latestBins.Length));
            }
            return hasHistogram;
        }
    }

    private async Task PollAsync(CancellationToken token)
    {
        using var timer = new PeriodicTimer(PollInterval);
        try
        {
            while (await timer.WaitForNextTickAsync(token))
            {
                lock (readGate)
                {
                    if (!reader.TryRead(filling, readBins))
                    {
                        continue;
                    }
                    lock (gate)
                    {
                        (filling, newest) = (newest, filling);
                        Array.Copy(readBins, latestBins, readBins.Length);
                        hasNewFrame = true;
                        hasHistogram = true;
                    }
                }
            }
        }
        catch (OperationCanceledException)
        {
            // Stopped.
        }
    }
}
