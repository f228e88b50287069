/*
 * Tests the dashboard's update path from feed to installer handoff, plus each rule the path relies
 * on. The end-to-end tests serve a feed and an installer over loopback HTTP and drive an
 * UpdateService that is built from the real HTTP source and downloader. The other tests exercise
 * one piece each: UpdateFlow stage rules, feed parsing limits, the runner's argument round trip
 * and relaunch, msiexec code mapping, file clean-up, the notice and the island view model. The
 * downloader and clean-up write into a fresh temp directory per test, and Dispose deletes it. The
 * extern alias gives in-process access to the host's pipe server for the session probe test.
 */
extern alias HostStub;

using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using TordeVan.Dashboard.Native;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.Services.Updates;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Tests;

public sealed class UpdateTests : IDisposable
{
    /// <summary>
    /// The running version passed to every component, so a 2.0.0 feed counts as newer.
    /// </summary>
    private static readonly Version V1 = new(1, 0, 0);
    /// <summary>
    /// xUnit builds a new instance for every test, so each test starts with its own empty
    /// directory; the emptiness assertions depend on this.
    /// </summary>
    private readonly string dir = Directory.CreateTempSubdirectory("tv-updates-").FullName;

    public void Dispose() => Directory.Delete(dir, recursive: true);

    // ---- The update end to end: a feed and an installer served on 127.0.0.1. ----

    [Fact]
    public async Task AnOfferDownloadsWithProgressVerifiesAndIsHandedOff()
    {
        // 300,000 bytes, large enough that the test expects more than one progress report during
        // the download.
        var package = RandomNumberGenerator.GetBytes(300_000);
        using var site = new Site();
        site.Files["app.msi"] = package;
        // The feed points at the served package with its real length and hash, so verification by
        // hash succeeds.
        site.Files["feed.json"] = Encoding.UTF8.GetBytes(Feed(site.At("app.msi"), package, Sha(package)));
        // HashOnly accepts the package on its hash alone, which lets the run reach handoff.
        var (service, handed) = Service(site, HashOnly);
        var received = new List<long>();
        // Only Downloading states that carry progress are recorded; the list is later checked for
        // order and for its final total.
        service.Flow.Changed += (_, _) =>
        {
            if (service.Flow.State is { Stage: UpdateStage.Downloading, Progress: { } p }) received.Add(p.Received);
        };

        // The check reads the feed over HTTP, and because 2.0.0 is newer than V1 the stage becomes
        // Offered.
        await service.CheckNowAsync();
        Assert.Equal(UpdateStage.Offered, service.Flow.State.Stage);
        Assert.Equal(new Version(2, 0, 0), service.Flow.State.Offer!.Version);

        // force is false, yet install proceeds because Nobody reports no streaming device.
        await service.InstallAsync(force: false);
        Assert.Equal(UpdateStage.HandedOff, service.Flow.State.Stage);
        // The handoff callback must run exactly once, with the offer and the path of the finished
        // file.
        var (offer, path) = Assert.Single(handed);
        Assert.Equal(Sha(package), offer.Sha256);
        Assert.Equal(package, File.ReadAllBytes(path));
        Assert.True(received.Count > 1);
        // The list equals its sorted copy only if received counts never decrease.
        Assert.Equal(received.Order(), received);
        Assert.Equal(package.Length, received[^1]);
    }

    [Theory]
    [InlineData(true)] // the feed's hash is not the file's: the downloader refuses it
    [InlineData(false)] // the right file, but the production check finds no trusted signature
    public async Task APackageThatDoesNotPassFailsUnverifiedAndIsDeleted(bool wrongHash)
    {
        var package = RandomNumberGenerator.GetBytes(100_000);
        using var site = new Site();
        site.Files["app.msi"] = package;
        site.Files["feed.json"] = Encoding.UTF8.GetBytes(
            Feed(site.At("app.msi"), package, wrongHash ? Sha([1, 2, 3]) : Sha(package)));
        // The production check runs only with the correct hash, so in that case the failure must
        // come from the signature step, not the hash.
        var (service, handed) = Service(site, wrongHash ? HashOnly : PackageVerifier.Production);

        await service.CheckNowAsync();
        await service.InstallAsync(force: false);

        // Record equality compares the whole state; the offer is read back from the state itself,
        // so only stage, failure and default fields are asserted.
        Assert.Equal(new UpdateState(UpdateStage.Failed, service.Flow.State.Offer, Failure: UpdateFailure.Unverified), service.Flow.State);
        Assert.Empty(handed);
        // The rejected package must be gone, along with any partial download file.
        Assert.Empty(Directory.EnumerateFiles(dir));
    }

    [Fact]
    public async Task SessionProbeReadsTheHostsStreamingDevicesAndNoAnswerAsNone()
    {
        // A unique pipe name ensures no running host answers the first probe.
        var pipe = "tv-test-" + Guid.NewGuid().ToString("N");
        // With no server, the 300 ms timeout expires and an unanswered probe reads as no device
        // streaming.
        Assert.False(await new SessionProbe(new IpcClient(pipe, TimeSpan.FromMilliseconds(300))).IsAnyDeviceStreamingAsync());
        // The stub host runs in process on the same pipe and logs into the temp directory; await
        // using stops it when the test ends.
        await using var host = HostStub::TordeVan.HostService.HostServer.Start(pipe, logDirectory: dir);
        Assert.True(await new SessionProbe(new IpcClient(pipe)).IsAnyDeviceStreamingAsync());
    }

    // ---- The rules. ----

    [Fact]
    public void FlowKeepsAPostponedVersionPostponedAndAFailedOneFailedUntilRetried()
    {
        var flow = new UpdateFlow();
        flow.OfferFound(Offer("2.0.0"), sessionActive: false);
        flow.Postpone();
        // Finding the same postponed version again leaves it postponed.
        flow.OfferFound(Offer("2.0.0"), sessionActive: false);
        Assert.Equal(UpdateStage.Postponed, flow.State.Stage);

        // A newer version found during an active session waits rather than staying postponed.
        flow.OfferFound(Offer("2.1.0"), sessionActive: true);
        Assert.Equal(UpdateStage.Waiting, flow.State.Stage);
        // The offer waits for the session to end, and the tray dot still shows it.
        Assert.True(flow.State.HasPendingOffer());
        // During a session, install succeeds only when forced.
        Assert.False(flow.RequestInstall(force: false));
        Assert.True(flow.RequestInstall(force: true));

        flow.Fail(UpdateFailure.Download);
        // Finding the failed version again keeps its failure.
        flow.OfferFound(Offer("2.1.0"), sessionActive: false);
        Assert.Equal(UpdateFailure.Download, flow.State.Failure);
        // A download failure can be retried and goes straight back to Downloading.
        Assert.True(flow.Retry());
        Assert.Equal(UpdateStage.Downloading, flow.State.Stage);

        // An unverified package cannot be retried, so the stage stays Failed.
        flow.Fail(UpdateFailure.Unverified);
        Assert.False(flow.Retry());
        Assert.Equal(UpdateStage.Failed, flow.State.Stage);
    }

    /// <summary>
    /// The hash is mixed case, the icon lower case and the note text padded; the parse test shows
    /// how each is normalized.
    /// </summary>
    private const string GoodFeed = """
        {"version":"2.0.0","msi":{"url":"https://download.example/a.msi","size":10,"sha256":"ABCDEF0123456789abcdef0123456789abcdef0123456789abcdef0123456789"},
         "notes":[{"icon":"e7c9","text":" Faster start. "}]}
        """;

    [Fact]
    public void FeedReadsANewerVersion()
    {
        // The current version is 1.5.0, so 2.0.0 is newer.
        var offer = UpdateFeed.Parse(GoodFeed, new Version(1, 5, 0))!;
        Assert.Equal(new Version(2, 0, 0), offer.Version);
        Assert.Equal("abcdef0123456789abcdef0123456789abcdef0123456789abcdef0123456789", offer.Sha256);
        Assert.Equal(new UpdateNote("E7C9", "Faster start."), Assert.Single(offer.Notes));
    }

    [Theory]
    [InlineData("\"2.0.0\"", "\"1.5.0\"")] // not newer
    [InlineData("\"2.0.0\"", "\"2.0\"")] // not major.minor.build
    [InlineData("https://download", "http://download")] // plain HTTP off this machine
    [InlineData("\"size\":10", "\"size\":0")]
    [InlineData("\"size\":10", "\"size\":209715201")] // above 200 MiB
    [InlineData("0123456789\"", "012345678\"")] // 63 digits
    [InlineData("\"notes\":[", "\"notes\":[{\"icon\":\"E7C9\"},")] // a note without text
    [InlineData("\"msi\":{", "\"msi\":")] // not JSON
    public void FeedRefuses(string part, string replacement) =>
        Assert.Null(UpdateFeed.Parse(GoodFeed.Replace(part, replacement), new Version(1, 5, 0)));

    [Fact]
    public void RunnerArgumentsReadBackIntoTheSameRequestInAnyCulture()
    {
        // A path with a space, a seven-digit size and a negative number are exactly the values
        // that culture formatting or argument splitting could alter.
        var request = new RunnerRequest(Path.Combine(dir, "a b", "TordeVan-2.0.0.msi"), new Version(2, 0, 0),
            new string('c', 64), 1_234_567, new Version(1, 9, 3), Path.Combine(dir, "app"), 4242, -1280, 36);
        // The culture is restored in finally so later tests on this thread are unaffected.
        var saved = CultureInfo.CurrentCulture;
        // Swedish writes negative numbers with U+2212 and groups digits with a space.
        CultureInfo.CurrentCulture = new CultureInfo("sv-SE");
        try
        {
            // Arguments built by the handoff must parse back into an equal request.
            Assert.Equal(request, UpdateArgs.Parse(InstallHandoff.RunnerArguments(request)).Install);
        }
        finally
        {
            CultureInfo.CurrentCulture = saved;
        }
    }

    /// <summary>
    /// Unverified: no elevation and no outcome. -1223: elevation throws error 1223 before start. 0
    /// with a restart mark: installed, relaunched with the reboot flag.
    /// </summary>
    [Theory]
    [InlineData(false, 0, false, null, "--update-result unverified")]
    [InlineData(true, -1223, false, InstallOutcome.Refused, "--update-result refused")] // UAC declined
    [InlineData(true, 0, true, InstallOutcome.RebootRequired, "--updated-from 1.0.0 --reboot-required")]
    public async Task RunnerRelaunchesTheAppWithItsOutcome(
        bool verified, int exitOrStartError, bool restartMarked, InstallOutcome? expected, string relaunch)
    {
        var phases = new List<RunnerPhase>();
        var launched = new List<string>();
        var (elevated, released) = (false, false);
        // The verify delegate hands out a handle only on success, and disposing that handle sets
        // released. A negative value makes the elevation delegate throw Win32Exception with the
        // positive code before calling started. Launches are recorded as text.
        var runner = new UpdateRunner(
            (string _, UpdateOffer _, out IDisposable? handle) =>
            {
                handle = verified ? new Released(() => released = true) : null;
                return verified ? VerificationOutcome.Verified : VerificationOutcome.Mismatch;
            },
            (_, started) =>
            {
                elevated = true;
                if (exitOrStartError < 0) throw new Win32Exception(-exitOrStartError);
                started();
                return Task.FromResult(exitOrStartError);
            },
            _ => Task.CompletedTask,
            (exe, args) => launched.Add(exe + " " + string.Join(' ', args)),
            () => restartMarked,
            new Recorder<RunnerPhase>(phases.Add));

        var request = new RunnerRequest(Path.Combine(dir, "TordeVan-2.0.0.msi"), new Version(2, 0, 0),
            new string('c', 64), 10, V1, "app", 1, 0, 0);
        // When verification fails the runner returns null, but it still relaunches the app.
        Assert.Equal(expected, await runner.RunAsync(request));
        // The app is relaunched exactly once in every case, with flags that carry the outcome.
        Assert.Equal("app " + relaunch, Assert.Single(launched));
        // Elevation is attempted, and the verification handle released, only when the package
        // verified.
        Assert.Equal(verified, elevated);
        Assert.Equal(verified, released);
        // Done is the last phase reported, even after a failure.
        Assert.Equal(RunnerPhase.Done, phases[^1]);
    }

    /// <summary>
    /// A negative code stands for a start failure with Win32 error -code, so -1223 maps to Refused
    /// and -1260 to Failed. 3010 and 1641 both map to RebootRequired.
    /// </summary>
    [Theory]
    [InlineData(0, InstallOutcome.Installed)]
    [InlineData(3010, InstallOutcome.RebootRequired)]
    [InlineData(1641, InstallOutcome.RebootRequired)]
    [InlineData(1602, InstallOutcome.Refused)]
    [InlineData(1618, InstallOutcome.Busy)]
    [InlineData(1603, InstallOutcome.Failed)]
    [InlineData(-1223, InstallOutcome.Refused)] // negative: msiexec never started, with this error
    [InlineData(-1260, InstallOutcome.Failed)]
    public void MsiexecCodesMapToOutcomes(int code, InstallOutcome outcome) =>
        Assert.Equal(outcome, code < 0
            ? MsiexecResult.FromStartFailure(new Win32Exception(-code))
            : MsiexecResult.FromExitCode(code));

    [Fact]
    public void CleanUpKeepsOnlyAFinishedNewerInstallerAndForeignFiles()
    {
        // A runner directory with a file inside checks that clean-up removes it recursively.
        var runner = Directory.CreateDirectory(Path.Combine(dir, "runner")).FullName;
        File.WriteAllText(Path.Combine(runner, "app.dll"), "");
        foreach (var name in (string[])["TordeVan-1.4.0.msi", "TordeVan-1.5.0.msi", "TordeVan-1.10.0.msi", "TordeVan-1.10.0.msi.part", "notes.txt"])
        {
            File.WriteAllText(Path.Combine(dir, name), "");
        }

        // With 1.5.0 running, 1.4.0 and 1.5.0 are not newer and are removed. 1.10.0 is kept
        // because versions compare numerically, even though "1.10" sorts before "1.5" as text. The
        // .part file is removed, and notes.txt does not match the installer pattern.
        UpdateFiles.CleanUp(dir, runner, new Version(1, 5, 0));

        // Ordinal ordering makes the comparison independent of enumeration order.
        Assert.Equal(["TordeVan-1.10.0.msi", "notes.txt"], Directory.EnumerateFiles(dir).Select(Path.GetFileName).Order(StringComparer.Ordinal));
        Assert.False(Directory.Exists(runner));
    }

    /// <summary>
    /// ShouldNotify fires only for an Offered state whose version has not been announced while the
    /// window is hidden; Waiting never triggers it.
    /// </summary>
    [Theory]
    [InlineData(UpdateStage.Offered, "1.9.0", false, true)]
    [InlineData(UpdateStage.Offered, "2.0.0", false, false)] // already announced
    [InlineData(UpdateStage.Offered, null, true, false)] // the window is in view
    [InlineData(UpdateStage.Waiting, null, false, false)]
    public void NoticeAnnouncesAnOfferOnceWhileTheWindowIsHidden(UpdateStage stage, string? notified, bool visible, bool expected) =>
        Assert.Equal(expected, UpdateNotice.ShouldNotify(new UpdateState(stage, Offer("2.0.0")), notified, visible));

    [Fact]
    public void IslandHeadlinesFollowProgressFailuresAndTheCamera()
    {
        // No-op callbacks, since only Apply's output is checked.
        var island = new UpdateIslandViewModel(_ => Task.CompletedTask, () => Task.CompletedTask, () => { });
        var offer = Offer("2.0.0");

        // 5,767,168 / 10,485,760 is exactly 0.55, giving "55". 5,767,168 bytes is 5.5 MiB and is
        // shown as 5, so megabytes are not rounded up.
        island.Apply(new UpdateState(UpdateStage.Downloading, offer, new DownloadProgress(5_767_168, 10_485_760)), V1, false);
        Assert.Equal((IslandMode.Progress, "55"), (island.Mode, island.PercentText));
        Assert.Equal(StringTable.Get("Update.Downloading"), island.Headline);
        Assert.Equal(string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.Megabytes"), 5, 10), island.MegabytesText);

        // Unverified offers no retry, matching UpdateFlow.Retry.
        island.Apply(new UpdateState(UpdateStage.Failed, offer, Failure: UpdateFailure.Unverified), V1, false);
        Assert.Equal((IslandMode.Failure, false), (island.Mode, island.CanRetry));
        Assert.Equal(StringTable.Get("Update.Error.Unverified"), island.Headline);

        // Refused is retriable, and its headline is formatted with the running version, 1.0.0.
        island.Apply(new UpdateState(UpdateStage.Failed, offer, Failure: UpdateFailure.Refused), V1, false);
        Assert.True(island.CanRetry);
        Assert.Equal(string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.Error.Refused"), "1.0.0"), island.Headline);

        // The blank program name is dropped; the rest are joined with commas, and the And text
        // comes before the last name.
        island.Apply(new UpdateState(UpdateStage.CameraInUse, offer) { Programs = ["A", " ", "B", "C"] }, V1, false);
        Assert.Equal(IslandMode.Hold, island.Mode);
        Assert.Equal(string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.CameraInUse"),
            "A, B" + StringTable.Get("Update.CameraInUse.And") + "C"), island.Headline);

        island.Apply(UpdateState.Idle, V1, false);
        Assert.Equal(IslandMode.Hidden, island.Mode);
    }

    [Fact]
    public void IslandModesFollowTheFlowThroughWaitingPostponingAndTheLink()
    {
        var flow = new UpdateFlow();
        bool? forced = null;
        // Install records the force flag, and Later is wired straight to flow.Postpone, so the
        // island's commands drive the real flow.
        var island = new UpdateIslandViewModel(force => { forced = force; return Task.CompletedTask; }, () => Task.CompletedTask, flow.Postpone);
        // Every flow change is pushed into the island, the way the app keeps them in step.
        flow.Changed += (_, _) => island.Show(flow.State);

        // An offer found during a session holds the island with a session warning.
        flow.OfferFound(Offer("2.0.0"), sessionActive: true);
        Assert.Equal((IslandMode.Hold, true), (island.Mode, island.SessionWarning));
        // The link opens the card, and the install label asks to install anyway because of the
        // session.
        island.OpenFromLinkCommand.Execute(null);
        Assert.Equal(IslandMode.Card, island.Mode);
        Assert.Equal(StringTable.Get("Update.InstallAnyway"), island.InstallLabel);
        island.InstallCommand.Execute(null);
        Assert.True(forced);

        // Later postpones the flow, and the island falls back to Hold.
        island.LaterCommand.Execute(null);
        Assert.Equal((UpdateStage.Postponed, IslandMode.Hold), (flow.State.Stage, island.Mode));
        // After postponing, the link shows Available instead of opening the card directly.
        island.OpenFromLinkCommand.Execute(null);
        Assert.Equal(IslandMode.Available, island.Mode);
        island.DetailsCommand.Execute(null);
        Assert.Equal(IslandMode.Card, island.Mode);
        // The hex icon code E7C9 becomes the single character U+E7C9.
        Assert.Equal(new IslandNote("\uE7C9", "Faster start."), Assert.Single(island.NoteLines));
    }

    // ---- Helpers. ----

    private static UpdateOffer Offer(string version) => new(Version.Parse(version),
        new Uri("https://download.example/a.msi"), 10, new string('a', 64), [new UpdateNote("E7C9", "Faster start.")]);

    /// <summary>
    /// Lower-case hex, matching the normalized hash from UpdateFeed.Parse.
    /// </summary>
    private static string Sha(byte[] bytes) => Convert.ToHexStringLower(SHA256.HashData(bytes));

    /// <summary>
    /// $$ interpolation keeps single braces literal JSON; the note has no icon, and the feed still
    /// parses.
    /// </summary>
    private static string Feed(Uri msi, byte[] package, string sha) =>
        $$"""{"version":"2.0.0","msi":{"url":"{{msi}}","size":{{package.Length}},"sha256":"{{sha}}"},"notes":[{"text":"Faster start."}]}""";

    /// A check of the hash alone: the signature cannot be checked off Windows.
    private static VerificationOutcome HashOnly(string path, UpdateOffer offer, out IDisposable? handle)
    {
        // handle stays null on a mismatch, so nothing is left open.
        handle = null;
        if (Sha(File.ReadAllBytes(path)) != offer.Sha256) return VerificationOutcome.Mismatch;
        // On a match, the open read stream is returned as the handle.
        handle = File.OpenRead(path);
        return VerificationOutcome.Verified;
    }

    /// <summary>
    /// One HttpClient serves both feed and download. Nobody reports no session and no camera users,
    /// so nothing holds the install. The handoff is recorded instead of launched.
    /// </summary>
    private (UpdateService Service, List<(UpdateOffer Offer, string Path)> Handed) Service(Site site, PackageCheck check)
    {
        var handed = new List<(UpdateOffer, string)>();
        var http = new HttpClient();
        var service = new UpdateService(new HttpUpdateSource(http, site.At("feed.json"), V1), new Nobody(), new Nobody(),
            new UpdateDownloader(http, dir), check, V1, (offer, path) => handed.Add((offer, path)));
        return (service, handed);
    }

    /// <summary>
    /// Reports no streaming device and no programs using the camera.
    /// </summary>
    private sealed class Nobody : ISessionProbe, ICameraUsers
    {
        public Task<bool> IsAnyDeviceStreamingAsync() => Task.FromResult(false);

        public IReadOnlyList<string> Find() => [];
    }

    private sealed class Released(Action done) : IDisposable
    {
        public void Dispose() => done();
    }

    private sealed class Recorder<T>(Action<T> report) : IProgress<T>
    {
        public void Report(T value) => report(value);
    }

    /// Serves fixed files on 127.0.0.1, on a port that was free a moment ago; anything else is a 404.
    private sealed class Site : IDisposable
    {
        private readonly HttpListener listener = new();
        private readonly int port;

        public Site()
        {
            // Port 0 lets the OS pick a free port; it is released right away so HttpListener can
            // bind to it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // The serve loop runs unawaited in the background until the listener closes.
            _ = ServeAsync();
        }

        public Dictionary<string, byte[]> Files { get; } = [];

        public Uri At(string name) => new($"http://127.0.0.1:{port}/{name}");

        private async Task ServeAsync()
        {
            while (true)
            {
                HttpListenerContext context;
                // Closing the listener makes GetContextAsync throw one of these exceptions, which
                // ends the loop.
                try { context = await listener.GetContextAsync(); }
                catch (Exception e) when (e is HttpListenerException or ObjectDisposedException or InvalidOperationException) { return; }
                // The request path without its leading slash is the key, so "/app.msi" finds
                // "app.msi".
                var found = Files.TryGetValue(context.Request.Url!.AbsolutePath.TrimStart('/'), out var body);
                context.Response.StatusCode = found ? 200 : 404;
                // A 404 is sent with an empty body.
                if (found) await context.Response.OutputStream.WriteAsync(body);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Closing the listener ends the serve loop through the caught exception.
        /// </summary>
        public void Dispose() => listener.Close();
    }
}
