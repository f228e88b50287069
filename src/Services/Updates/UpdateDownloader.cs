using System.Net.Http;
using System.Security.Cryptography;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>How a download can end badly, and therefore how the dialog explains it.</summary>
public enum DownloadFailure
{
    /// <summary>The server could not be reached or the transfer broke off. Retrying helps.</summary>
    Network,

    /// <summary>The file is there but is not the one the site described. Never retried
    /// with the same bits; it is thrown away.</summary>
    Unverified,
}

/// <summary>How far along a download is.</summary>
public readonly record struct DownloadProgress(long Received, long Total);

/// <summary>
/// A download that ended in a way the caller can act on. Cancellation is not one of
/// those: it is passed on as it is.
/// </summary>
public sealed class UpdateDownloadException : Exception
{
    public UpdateDownloadException(DownloadFailure failure, string message)
        : base(message) => Failure = failure;

    public DownloadFailure Failure { get; }
}

/// <summary>
/// Puts an installer on the disk and proves it is the right one.
/// </summary>
public sealed class UpdateDownloader : IUpdateDownloader
{
    private readonly string directory;
    private readonly TimeSpan idle;
    private readonly HttpClient http;

    /// <summary>
    /// The timeout applies to each read, not to the whole download.
    /// </summary>
    public UpdateDownloader(HttpClient http, string directory, TimeSpan? idleTimeout = null)
    {
        this.http = http;
        this.directory = directory;
        idle = idleTimeout ?? TimeSpan.FromSeconds(60);
    }

    /// <summary>Per user, where this one never needs a write that would fail.</summary>
    public static string DefaultDirectory => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "TordeVan",
        "updates");

    /// <remarks>
    /// Safe to run twice: the name is the version, so running it again either finds the
    /// finished file or starts again. An existing file counts as done only after it has
    /// been weighed against the offer; half a download never counts, because it is
    /// written under a name that is not the one anything else looks up.
    /// </remarks>
    public async Task<string> DownloadAsync(UpdateOffer offer, IProgress<DownloadProgress> progress, CancellationToken ct)
    {
        // ToString(3) gives e.g. "TordeVan-2.4.1.msi", the pattern UpdateFiles looks for when it
        // sweeps.
        var final = Path.Combine(directory, $"TordeVan-{offer.Version.ToString(3)}.msi");
        var part = final + ".part";

        try
        {
            Directory.CreateDirectory(directory);

            if (File.Exists(final))
            {
                // A leftover file that does not match the offer is deleted and downloaded again,
                // never handed out.
                if (IsTheOffer(final, offer))
                {
                    // Reports a full bar, so the dialog looks the same as after a fresh download.
                    progress.Report(new DownloadProgress(offer.Size, offer.Size));
                    return final;
                }

                File.Delete(final);
            }

            // Headers are read first so the status can be checked before the body streams. The
            // body is never buffered whole in memory.
            using var response = await http.GetAsync(offer.MsiUrl, HttpCompletionOption.ResponseHeadersRead, ct);
            if (!response.IsSuccessStatusCode)
            {
                // A bad status is treated as a network problem, so the user may retry.
                throw new UpdateDownloadException(
                    DownloadFailure.Network,
                    $"The download answered {(int)response.StatusCode}.");
            }

            using var hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
            var received = 0L;

            await using (var body = await response.Content.ReadAsStreamAsync(ct))
            {
                // The part file keeps its own name until it has been checked.
                await using var file = new FileStream(part, FileMode.Create, FileAccess.Write, FileShare.None);

                var buffer = new byte[81_920];
                while (true)
                {
                    // A new linked source each round, disposed at the end of it. Either the
                    // caller's token or the idle limit ends the read.
                    using var stalled = CancellationTokenSource.CreateLinkedTokenSource(ct);
                    stalled.CancelAfter(idle);

                    // The stall clock is armed per read, so a slow link is allowed to be
                    // slow and a dead one is not allowed to be forever.
                    var read = await body.ReadAsync(buffer, stalled.Token);
                    if (read == 0)
                    {
                        break;
                    }

                    received += read;

                    // Checked before hashing and writing, so no byte past the offered size reaches
                    // the disk.
                    if (received > offer.Size)
                    {
                        throw new UpdateDownloadException(
                            DownloadFailure.Unverified,
                            "The file is longer than the one offered.");
                    }

                    hash.AppendData(buffer, 0, read);
                    await file.WriteAsync(buffer.AsMemory(0, read), ct);
                    // Total is the offered size, not any Content-Length the server sends.
                    progress.Report(new DownloadProgress(received, offer.Size));
                }
            }

            if (received < offer.Size)
            {
                // Not a hostile answer but an incomplete one, so it is the same sort of
                // trouble as the link that dropped: worth another go, and deliberately
                // not reported as Unverified.
                throw new UpdateDownloadException(DownloadFailure.Network, "The download stopped before the end of the file.");
            }

            // Convert gives upper-case hex. It is lowered to match the feed's lower-cased
            // checksum.
            if (Convert.ToHexString(hash.GetHashAndReset()).ToLowerInvariant() != offer.Sha256)
            {
                throw new UpdateDownloadException(DownloadFailure.Unverified, "The file is not the one offered.");
            }

            // Only a file of the offered size and checksum ever takes the final name.
            File.Move(sourceFileName: part, destFileName: final, overwrite: true);
            return final;
        }
        catch (UpdateDownloadException)
        {
            // Removing the part file is best effort. A leftover ".part" is swept by UpdateFiles on
            // a later launch.
            TryDelete(part);
            throw;
        }
        catch (OperationCanceledException) when (ct.IsCancellationRequested)
        {
            // Only the caller's cancellation reaches here. An idle timeout leaves ct uncancelled,
            // falls to the next catch and becomes a retryable Network failure.
            TryDelete(part);
            throw;
        }
        catch (Exception e) when (e is HttpRequestException or IOException or OperationCanceledException or UnauthorizedAccessException)
        {
            TryDelete(part);
            throw new UpdateDownloadException(DownloadFailure.Network, e.Message);
        }
    }

    private static bool IsTheOffer(string path, UpdateOffer offer)
    {
        try
        {
            using var file = File.OpenRead(path);

            // Length before hash, and FileShare.Read: nobody may write to the file while
            // it is being checked.
            return file.Length == offer.Size
                && Convert.ToHexString(SHA256.HashData(file)).ToLowerInvariant() == offer.Sha256;
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            return false; // Busy or missing: let the download say which, rather than guessing here.
        }
    }

    /// <summary>
    /// File.Delete does nothing for a missing file, so a part file that was never created is fine.
    /// </summary>
    private static void TryDelete(string path)
    {
        try
        {
            File.Delete(path);
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
        }
    }
}
