using System.Diagnostics;
using System.Security.Cryptography;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// The whole update cycle for a person to watch (--update-preview): a version above
/// <see cref="Installed"/> with notes, a real download of a generated file with its real
/// hash, and an install that installs nothing. No network, and nothing outside a temp folder.
/// </summary>
public sealed class PreviewUpdate
{
    private const int PackageSize = 8 * 1024 * 1024;
    private const int Chunk = 128 * 1024;

    private readonly byte[] package = new byte[PackageSize];
    private readonly UpdateOffer offer;

    public PreviewUpdate()
    {
        // Fixed content, so every preview offers the same hash.
        new Random(29).NextBytes(package);
        offer = new UpdateOffer(
            new Version(Installed.Major, Installed.Minor + 1, 0),
            new Uri("https://download.example/preview.msi"),
            PackageSize,
            Convert.ToHexStringLower(SHA256.HashData(package)),
            [
                new UpdateNote("E7C9", StringTable.Get("Update.Preview.Note1")),
                new UpdateNote("E722", StringTable.Get("Update.Preview.Note2")),
                new UpdateNote("E767", StringTable.Get("Update.Preview.Note3")),
            ]);
        Source = SourceFor(Installed);
        Downloader = new Writer(package);
    }

    /// <summary>The version the preview pretends to run.</summary>
    public static Version Installed { get; } = new(1, 0, 0);

    public IUpdateSource Source { get; }

    /// <summary>Never streaming.</summary>
    public ISessionProbe Probe { get; } = new Quiet();

    /// <summary>Nobody on the camera.</summary>
    public ICameraUsers Camera { get; } = new Quiet();

    public IUpdateDownloader Downloader { get; }

    /// <summary>A source that offers the preview's version only above <paramref name="version"/>.</summary>
    public IUpdateSource SourceFor(Version version) =>
        new Fixed(new FeedCheck(true, offer.Version > version ? offer : null));

    /// <summary>Size and hash for real; the signature is skipped, as the file is made up.</summary>
    public VerificationOutcome Verify(string path, UpdateOffer expected, out IDisposable? handle)
    {
        handle = PackageVerifier.OpenMatching(path, expected);
        return handle is null ? VerificationOutcome.Mismatch : VerificationOutcome.Verified;
    }

    /// <summary>A pause for the prompt, then a pause for the install, then success.</summary>
    public async Task<int> RunElevated(ProcessStartInfo psi, Action started)
    {
        await Task.Delay(1500);
        started();
        await Task.Delay(3000);
        return 0;
    }

    /// <summary>There is no other process to wait for.</summary>
    public Task WaitForExit(int pid) => Task.CompletedTask;

    /// <summary>Nothing is relaunched: the session plays the new build in this process.</summary>
    public void Launch(string exe, IReadOnlyList<string> args)
    {
    }

    public bool RestartMarked() => false;

    private sealed class Fixed(FeedCheck answer) : IUpdateSource
    {
        public Task<FeedCheck> FetchAsync(CancellationToken ct) => Task.FromResult(answer);
    }

    private sealed class Quiet : ISessionProbe, ICameraUsers
    {
        public Task<bool> IsAnyDeviceStreamingAsync() => Task.FromResult(false);

        public IReadOnlyList<string> Find() => [];
    }

    /// <summary>Writes the package in chunks, slowly enough to watch the bar move.</summary>
    private sealed class Writer(byte[] package) : IUpdateDownloader
    {
        public async Task<string> DownloadAsync(UpdateOffer offer, IProgress<DownloadProgress> progress, CancellationToken ct)
        {
            var directory = Path.Combine(Path.GetTempPath(), "TordeVan-preview");
            var path = Path.Combine(directory, $"TordeVan-{offer.Version.ToString(3)}.msi");
            try
            {
                Directory.CreateDirectory(directory);
                await using var file = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                for (var at = 0; at < package.Length; at += Chunk)
                {
                    await Task.Delay(40, ct);
                    var count = Math.Min(Chunk, package.Length - at);
                    await file.WriteAsync(package.AsMemory(at, count), ct);
                    progress.Report(new DownloadProgress(at + count, package.Length));
                }
            }
            // The service reads only this failure: a disk error shows as a failed download.
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                throw new UpdateDownloadException(DownloadFailure.Network, e.Message);
            }

            return path;
        }
    }
}
