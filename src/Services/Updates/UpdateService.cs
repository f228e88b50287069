using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using TordeVan.Dashboard;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// The loop that turns checks, downloads and verification into the state the banner
/// shows: check periodically, probe the session only while the flow is waiting on it,
/// and hold a verified package back while a program uses the camera.
/// </summary>
public sealed class UpdateService : IDisposable
{
    private readonly IUpdateSource source;
    private readonly ISessionProbe session;
    private readonly ICameraUsers camera;
    private readonly IUpdateDownloader downloads;
    private readonly PackageCheck verify;
    private readonly Action<UpdateOffer, string> handOff;

    // A failure the runner handed back. Spent by the next offer the source reports;
    // kept by a check that reports no offer.
    private UpdateFailure? handedBack;

    private bool checking;
    private bool checkingCamera;

    public UpdateService(
        IUpdateSource source,
        ISessionProbe probe,
        ICameraUsers camera,
        IUpdateDownloader downloader,
        PackageCheck verify,
        Version installed,
        Action<UpdateOffer, string> handOff)
    {
        this.source = source;
        this.session = probe;
        this.camera = camera;
        this.downloads = downloader;
        this.verify = verify;
        this.handOff = handOff;
        Flow = new UpdateFlow();
        Installed = installed;
    }

    public UpdateFlow Flow { get; }
    public Version Installed { get; }

    public void HandBack(UpdateFailure failure) => handedBack = failure;

    private DispatcherTimer? checkTimer, probeTimer, cameraTimer;

    public void Start()
    {
        checkTimer = new DispatcherTimer { Interval = UpdateSchedule.CheckInterval };
        checkTimer.Tick += async (_, _) => await CheckNowAsync();
        checkTimer.Start();

        probeTimer = new DispatcherTimer { Interval = UpdateSchedule.SessionProbeInterval };
        probeTimer.Tick += async (_, _) => await ProbeSessionAsync();

        cameraTimer = new DispatcherTimer { Interval = UpdateSchedule.CameraCheckInterval };
        cameraTimer.Tick += async (_, _) => await CheckCameraAsync();

        // The probe and the camera check run only while the flow is at their step:
        // started when it gets there, stopped the moment it leaves.
        Flow.Changed += (_, _) =>
        {
            if (Flow.State.Stage == UpdateStage.Waiting) probeTimer.Start(); else probeTimer.Stop();
            if (Flow.State.Stage == UpdateStage.CameraInUse) cameraTimer.Start(); else cameraTimer.Stop();
        };

        // The first check runs at once instead of after a full interval; it is not awaited, so
        // Start returns before it finishes.
        _ = CheckNowAsync();
    }

    public async Task CheckNowAsync()
    {
        // A tick that arrives while a check is still awaiting is dropped, not queued, so the
        // initial check and timer ticks never run two fetches at once.
        if (checking) return;
        checking = true;
        try
        {
            var answer = await source.FetchAsync(CancellationToken.None);

            // An unanswered check is not the same as no update.
            if (!answer.Answered) return;
            if (answer.Offer is null)
            {
                Flow.OfferGone();
                return;
            }

            // Spent the moment it is observed.
            if (handedBack is { } failure)
            {
                handedBack = null;
                Flow.ResumeAfterRunner(answer.Offer, failure);
                return;
            }

            // The session is probed once here; later changes reach the flow only through the probe
            // timer, which runs while the flow is Waiting.
            Flow.OfferFound(answer.Offer, await session.IsAnyDeviceStreamingAsync());
        }
        finally
        { checking = false; }
    }

    public async Task ProbeSessionAsync()
    {
        // Any other stage ignores the call, so it is harmless outside the probe timer.
        if (Flow.State.Stage is UpdateStage.Ready or UpdateStage.Waiting)
            Flow.SessionChanged(await session.IsAnyDeviceStreamingAsync());
    }

    /// <summary>
    /// A forced install hands over a package that was held back because the camera was
    /// in use, if the flow allows it; otherwise the flow decides whether to download.
    /// </summary>
    public async Task InstallAsync(bool force)
    {
        // The flow is asked to install despite the camera only when a package is actually held; a
        // forced install with nothing held falls through to RequestInstall.
        if (force && heldByCamera is { } held && Flow.InstallDespiteCamera())
        {
            heldByCamera = null;
            handOff(held.Offer, held.Path);
            return;
        }

        if (Flow.RequestInstall(force)) await DownloadAndHandOffAsync();
    }

    /// <summary>
    /// Brings the banner out of the camera-in-use step without the user having to do
    /// anything: once no program uses the camera, the held package is handed over.
    /// </summary>
    public async Task CheckCameraAsync()
    {
        if (checkingCamera || Flow.State.Stage != UpdateStage.CameraInUse || heldByCamera is not { } held)
            return;
        checkingCamera = true;
        try
        {
            var now = await ProgramsOnTheCameraAsync();
            // Checked again after the lookup, because the flow may have left this step while it
            // ran.
            if (Flow.State.Stage != UpdateStage.CameraInUse) return;
            // Still in use: the fresh list is reported so the banner names the programs holding
            // the camera now.
            if (now.Count > 0) Flow.CameraInUse(now);
            else
            {
                // The held package is spent before the hand-off, so a forced install
                // cannot hand it over a second time.
                heldByCamera = null;
                Flow.Verified();
                handOff(held.Offer, held.Path);
            }
        }
        finally { checkingCamera = false; }
    }

    public async Task RetryAsync()
    {
        if (Flow.Retry()) await DownloadAndHandOffAsync();
    }

    private async Task DownloadAndHandOffAsync()
    {
        // Read before the first await, so the download, verification and hand-off all use the
        // offer this install started with.
        var offer = Flow.State.Offer!;
        string path;
        try
        {
            // Progress is reported directly to the flow, without marshalling it
            // through the dispatcher.
            path = await downloads.DownloadAsync(offer, new Immediate(Flow.ReportProgress), CancellationToken.None);
        }
        catch (UpdateDownloadException failure)
        {
            // Only an Unverified download failure keeps that meaning; every other download failure
            // reads as a plain download failure.
            Flow.Fail(failure.Failure == DownloadFailure.Unverified
                ? UpdateFailure.Unverified
                : UpdateFailure.Download);
            return;
        }
        Flow.Downloaded();

        VerificationOutcome outcome;
        try
        {
            // Verification runs off the dispatcher thread, and the handle is disposed inside it so
            // nothing keeps the file open when it is deleted or handed over.
            outcome = await Task.Run(() =>
            {
                var verdict = verify(path, offer, out var handle);
                handle?.Dispose();
                return verdict;
            });
        }
        catch (Exception exception) when (exception is not OutOfMemoryException and not StackOverflowException)
        {
            // A check that throws counts as a bad signature, so a package is never handed over
            // without a Verified outcome.
            outcome = VerificationOutcome.BadSignature;
        }

        if (outcome != VerificationOutcome.Verified)
        {
            // The rejected file is removed before the failure is reported.
            TryDelete(path);
            Flow.Fail(UpdateFailure.Unverified);
            return;
        }

        var users = await ProgramsOnTheCameraAsync();
        if (users.Count > 0)
        {
            // Kept here for the camera timer, which runs while the flow is in the camera-in-use
            // step, or for a forced install.
            heldByCamera = (offer, path);
            Flow.CameraInUse(users);
            return;
        }

        // Handed to the app, which installs it.
        Flow.Verified();
        handOff(offer, path);
    }

    // A verified package waiting for the camera to be released; not part of the Flow's state.
    private (UpdateOffer Offer, string Path)? heldByCamera;

    // A failed lookup counts as no program using the camera.
    private async Task<IReadOnlyList<string>> ProgramsOnTheCameraAsync()
    {
        try
        {
            // The lookup runs on the thread pool so a slow scan does not block the dispatcher.
            return await Task.Run(camera.Find);
        }
        catch (Exception exception) when (exception is not OutOfMemoryException and not StackOverflowException)
        {
            return Array.Empty<string>();
        }
    }

    private static void TryDelete(string path)
    {
        try { System.IO.File.Delete(path); }
        catch (Exception exception) when (exception is System.IO.IOException or UnauthorizedAccessException) { }
    }

    public void Dispose()
    {
        // Only stops the timers; the Changed handler stays subscribed to the flow.
        checkTimer?.Stop();
        probeTimer?.Stop();
        cameraTimer?.Stop();
    }

    private sealed class Immediate : IProgress<DownloadProgress>
    {
        private readonly Action<DownloadProgress> report;
        public Immediate(Action<DownloadProgress> report) => this.report = report;
        public void Report(DownloadProgress value) => report(value);
    }
}
