using System.Windows;
using TordeVan.Dashboard.Native;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.Services.AnonymousStats;
using TordeVan.Dashboard.Services.Updates;
using TordeVan.Dashboard.Views;

using System.Threading.Tasks;

namespace TordeVan.Dashboard;

/// <summary>
/// Dashboard application entry point. A tray app: the window is shown at start only
/// when the launch rules ask for it, and hiding it does not end the app.
/// </summary>
public partial class App : Application
{
    private TrayIcon? trayIcon;
    private ShellWindow? shellWindow;
    private SingleInstance? instance;
    private UpdateService? updates;
    private AnonymousStatsService? anonymousStats;
    private UpdatePreviewSession? previewSession;

    /// <summary>
    /// Keeps the last version a tray balloon was shown for, so the notice rules can skip a version
    /// already announced.
    /// </summary>
    private readonly UpdateStateStore updateStore = new(UpdateStateStore.DefaultPath);

    protected override void OnStartup(StartupEventArgs e)
    {

        // Apply the saved language first, so even the tray and any startup dialog are
        // in it.
        UiCulture.Apply();

        // Apply the saved theme before any window exists, so the first frame is in the
        // right one rather than flashing light and switching.
        var themeSettings = new DashboardSettingsStore(DashboardSettingsStore.DefaultPath);
        if (themeSettings.NightTheme)
        {
            ThemeSwitcher.Apply(Resources, nightTheme: true);
        }

        // The app outlives its window: it is a tray app, not a window app.
        ShutdownMode = ShutdownMode.OnExplicitShutdown;
        // ShutdownMode is set before this call, so no window closing during startup can end the
        // app.
        base.OnStartup(e);

        var updateArgs = UpdateArgs.Parse(e.Args);
        var start = AppMode.From(updateArgs);

        // The Runner returns before claiming any mutex, so it never contends with the copy it is
        // replacing.
        if (start == AppStart.Runner)
        {
            // The relaunched copy: it owns the install alone, with no tray.
            RunInstall(updateArgs.Install!);
            return;
        }

        var previewing = start == AppStart.Preview;
        var mutexName = previewing ? "Local\\TordeVan.Dashboard.UpdatePreview" : "Local\\TordeVan.Dashboard";

        // A preview claims its own mutex, so it can run next to the real app.
        var openAtSignIn = new DashboardSettingsStore(DashboardSettingsStore.DefaultPath).OpenWindowAtSignIn;
        // Worked out before the claim because a losing second copy needs it to decide whether to
        // wake the first.
        var showWindow = LaunchRules.ShouldShowWindow(e.Args, openAtSignIn);
        instance = SingleInstance.TryClaim(mutexName);
        if (instance is null)
        {
            // Already running: a tray-launched second copy (the login Run entry
            // firing over a manual launch) stays silent; a double-clicked second
            // launch still brings the first one forward.
            if (showWindow)
            {
                SingleInstance.SignalFirst(mutexName);
            }
            // With explicit shutdown mode, returning alone would leave a windowless process
            // running.
            Shutdown();
            return;
        }

        shellWindow = new ShellWindow();
        MainWindow = shellWindow;

        // BeginInvoke queues the show on the UI thread, whichever thread raises the event.
        instance.ActivationRequested += (_, _) => Dispatcher.BeginInvoke(shellWindow.ShowAndActivate);

        if (previewing)
        {
            previewSession = new UpdatePreviewSession(shellWindow, new PreviewUpdate());
            // A preview shows its window and runs without a tray.
            shellWindow.ReportTrayAvailability(false);
            shellWindow.Show();
            previewSession.Start();
        }
        else
        {
            updates = CreateUpdates(updateArgs);
            if (updates is not null)
            {
                shellWindow.AttachUpdates(updates);
            }

            anonymousStats = CreateAnonymousStats(updateArgs);
            anonymousStats?.Start();

            if (showWindow)
            {
                shellWindow.Show();
            }

            if (AppMode.From(updateArgs) == AppStart.Updated && showWindow)
            {
                shellWindow.PlayUpdated(AppVersion.Current, updateArgs.RebootRequired);
            }

            // Attached after the window may have been shown, so the tray-failure fallback can tell
            // whether it still needs to show it.
            AttachTray(shellWindow);
            if (updates is not null)
            {
                // Wired after AttachTray so trayIcon is set when NoticeClicked is subscribed. The
                // service starts only once its handlers are in place.
                WireTray(updates);
                updates.Start();
            }
        }
    }

    /// <summary>The real updater, or null outside the installed layout, which is told
    /// apart by the process path.</summary>
    private UpdateService? CreateUpdates(UpdateArgs args)
    {
        if (!UpdateEligibility.ChecksForUpdates(Environment.ProcessPath,
                Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)))
        {
            return null;
        }

        // Take ownership of our own staging debris. Reached only on the installed
        // layout, so a user's copy never sweeps another process's files.
        UpdateFiles.CleanUp(
            UpdateDownloader.DefaultDirectory,
            UpdateFiles.RunnerFolderFor(args, InstallHandoff.RunnerDirectory),
            AppVersion.Current);

        // One HttpClient shared by the update source and the downloader.
        var http = new System.Net.Http.HttpClient();
        http.DefaultRequestHeaders.UserAgent.ParseAdd("TordeVan/" + AppVersion.Current.ToString(3));

        var service = new UpdateService(
            new HttpUpdateSource(http, UpdateEligibility.FeedUri(
                Environment.GetEnvironmentVariable("RENTERO_UPDATE_FEED")), AppVersion.Current),
            new SessionProbe(new IpcClient()),
            new CameraUsers(CameraUsers.CameraFolderFor(AppContext.BaseDirectory)),
            new UpdateDownloader(http, UpdateDownloader.DefaultDirectory),
            PackageVerifier.Production, AppVersion.Current,
            HandOff);

        // A relaunch after an install passes back its result here, before the service starts.
        if (args.HandedBack is { } back)
        {
            service.HandBack(back);
        }

        return service;
    }

    /// <summary>The anonymous-stats service, or null when it should not run. It talks only
    /// to the fixed standard endpoint.</summary>
    private static AnonymousStatsService? CreateAnonymousStats(UpdateArgs args)
    {
        if (!AnonymousStatsService.ShouldRun(Environment.ProcessPath,
                Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                Environment.GetEnvironmentVariable("RENTERO_UPDATE_FEED")))
        {
            return null;
        }

        var http = new System.Net.Http.HttpClient();
        http.DefaultRequestHeaders.UserAgent.ParseAdd("TordeVan/" + AppVersion.Current.ToString(3));
        return new AnonymousStatsService(
            new DashboardSettingsStore(DashboardSettingsStore.DefaultPath),
            new SignalStore(SignalStore.DefaultPath),
            new SignalSender(http, SignalSender.StandardBase),
            AppMode.From(args) == AppStart.Updated);
    }

    private void WireTray(UpdateService service)
    {
        // The service can run without a tray: the dot then simply never lights.
        service.Flow.Changed += (_, _) =>
        {
            var state = service.Flow.State;
            // Recomputed on every change, so the dot also clears once no offer is pending.
            trayIcon?.SetUpdateDot(UpdateStateRules.HasPendingOffer(state));

            // A balloon for an offered version, when the notice rules allow it.
            if (state.Offer is { } offer
                && UpdateNotice.ShouldNotify(state, updateStore.NotifiedVersion, shellWindow?.IsVisible ?? false))
            {
                var version = offer.Version.ToString(3);
                // Trailing dots and spaces are stripped before the note goes into the text, e.g.
                // "Faster sync. " becomes "Faster sync". With no notes the text falls back to the
                // no-notes string.
                var whatChanged = offer.Notes.FirstOrDefault()?.Text.TrimEnd('.', ' ');
                trayIcon?.ShowUpdateNotice(
                    string.Format(StringTable.Get("Tray.UpdateTitle"), version),
                    whatChanged is null
                        ? StringTable.Get("Tray.UpdateTextNoNotes")
                        : string.Format(StringTable.Get("Tray.UpdateText"), whatChanged));
                // Recorded straight after showing, so a later change with the same offer does not
                // repeat the balloon.
                updateStore.MarkNotified(version);
            }
        };

        if (trayIcon is not null)
        {
            trayIcon.NoticeClicked += (_, _) => shellWindow?.ShowAndActivate();
        }
    }

    /// <summary>Hands a downloaded, staged package off to the Runner, then closes so it
    /// can replace the files. Only a successful hand-off exits: if anything goes wrong
    /// the app keeps running and the update flow reports a failure.</summary>
    private async void HandOff(UpdateOffer offer, string msi)
    {
        try
        {
            var current = Environment.ProcessPath;
            if (current is null)
            {
                // Thrown as InvalidOperationException so the catch below turns it into a failed
                // update rather than a crash.
                throw new InvalidOperationException("No process path.");
            }
            var runner = InstallHandoff.RunnerDirectory;

            // The copy can take seconds on a cold disk: off the UI thread.
            await Task.Run(() => InstallHandoff.CopyApp(AppContext.BaseDirectory, runner));

            // The Runner's window opens at the shell window's header.
            var head = shellWindow?.HeaderCenterOnScreen() ?? new Point(0, 0);
            var request = new RunnerRequest(
                msi, offer.Version, offer.Sha256, offer.Size,
                AppVersion.Current, current, Environment.ProcessId,
                (int)Math.Round(head.X), (int)Math.Round(head.Y));

            // Starts the exe of the same name from the Runner copy, so the installed files are
            // free to be replaced.
            UpdateRunner.Launch(
                Path.Combine(runner, Path.GetFileName(current)),
                InstallHandoff.RunnerArguments(request));

            // Reached only if the launch did not throw, so a failed hand-off leaves the app
            // running.
            ExitApplication();
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException
            or System.ComponentModel.Win32Exception or InvalidOperationException)
        {
            updates?.Flow.Fail(UpdateFailure.Failed);
        }
    }

    private async void RunInstall(RunnerRequest request)
    {
        // One window shows every phase of the install.
        var island = new DesktopIslandWindow(request);
        island.Show();

        var runner = new UpdateRunner(PackageVerifier.Production,
            UpdateRunner.RunElevated, UpdateRunner.WaitForExit, UpdateRunner.Launch,
            RestartMark.IsSet, island.Phases);

        // If the runner faults, the app is relaunched with a failed result.
        InstallOutcome? outcome = null;
        try
        {
            // Run off the UI thread so the island window keeps drawing its phases.
            outcome = await Task.Run(() => runner.RunAsync(request));
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException
            or System.ComponentModel.Win32Exception or InvalidOperationException)
        {
            try
            {
                // Tells the installed app the install failed, since the Runner produced no
                // outcome.
                UpdateRunner.Launch(request.AppExe, ["--update-result", "failed"]);
            }
            catch (Exception relaunch) when (relaunch is System.ComponentModel.Win32Exception
                or InvalidOperationException or IOException)
            {
                // Nothing more we can do.
            }
        }

        // The window reports the outcome, then the Runner exits.
        await island.EndAsync(outcome, null);
        island.Close();
        // Required under explicit shutdown mode, or the Runner process would linger after its
        // window closes.
        Shutdown();
    }

    /// <summary>Creates the tray icon. A failure to create it is never fatal: the app
    /// keeps running window-only.</summary>
    private void AttachTray(ShellWindow window)
    {
        try
        {
            trayIcon = new TrayIcon(LoadTrayIcon());
            trayIcon.OpenRequested += (_, _) => window.ShowAndActivate();
            trayIcon.ExitRequested += (_, _) => ExitApplication();
            window.ReportTrayAvailability(true);
        }
        catch (Exception ex) when (ex is not OutOfMemoryException and not StackOverflowException)
        {
            window.ReportTrayAvailability(false);
            if (!window.IsVisible)
            {
                // Without a tray nothing else could open the window, so it is shown if startup
                // left it hidden.
                window.ShowAndActivate();
            }
        }
    }

    /// <summary>Exits the application, letting the window prepare for it first.</summary>
    private void ExitApplication()
    {
        shellWindow?.PrepareToExit();
        Shutdown();
    }

    protected override void OnExit(ExitEventArgs e)
    {
        trayIcon?.Dispose();
        instance?.Dispose();
        updates?.Dispose();
        previewSession?.Dispose();
        base.OnExit(e);
    }

    // Falls back to a default glyph if the pack resource is unavailable, so a
    // packaging slip never leaves the tray iconless.
    private static System.Drawing.Icon LoadTrayIcon()
    {
        try
        {
            var streamInfo = GetResourceStream(new Uri("pack://application:,,,/Resources/rentero.ico", UriKind.Absolute));
            // A null stream and the caught exceptions both end at the system default icon.
            if (streamInfo is not null)
            {
                return new System.Drawing.Icon(streamInfo.Stream);
            }
        }
        catch (Exception ex) when (ex is System.IO.IOException or ArgumentException or NotSupportedException)
        {
            // fall through to the default icon
        }

        return System.Drawing.SystemIcons.Application;
    }
}
