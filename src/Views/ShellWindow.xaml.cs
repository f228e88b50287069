using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.Services.Camera;
using TordeVan.Dashboard.Services.Updates;
using TordeVan.Dashboard.ViewModels;
using TordeVan.Dashboard.Views.Pages;

namespace TordeVan.Dashboard.Views;

/// <summary>
/// The dashboard's window: the navigation, the page host and the update island. It composes
/// every page's view model around one <see cref="IpcClient"/> and polls the host for them.
/// While a tray exists, closing it only hides it.
/// </summary>
public partial class ShellWindow : Window
{
    private const uint LogTailLines = 1000;

    private readonly ShellViewModel shell = new();
    private readonly IpcClient ipc = new();
    private readonly OverviewViewModel overview = new();
    private readonly DevicesViewModel devices = new();
    private readonly DisplayViewModel display = new(DisplayDriver.IsInstalled);
    private readonly CameraViewModel camera = new();
    private readonly CameraStudioViewModel studio;
    private readonly PairingViewModel pairing;
    private readonly LogsViewModel logs;
    private readonly SettingsViewModel settings;
    private readonly Dictionary<NavigationPage, FrameworkElement> pages;

    private readonly DispatcherTimer pollTimer = new() { Interval = TimeSpan.FromSeconds(1) };
    // Fast enough for the studio's own intervals: 100 ms sends, 500 ms thumbnails.
    private readonly DispatcherTimer studioTimer = new() { Interval = TimeSpan.FromMilliseconds(100) };

    private Status? lastStatus;
    private DateTimeOffset lastStatusAt;
    // What the log export falls back to when the host cannot hand over its file.
    private IReadOnlyList<string> lastTailLines = [];
    private bool polling;
    private bool trayAvailable;
    private bool exiting;
    private UpdateService? updates;
    private UpdateIslandViewModel? island;

    public ShellWindow()
    {
        InitializeComponent();
        Title = shell.ProductName;

        var settingsStore = new DashboardSettingsStore(DashboardSettingsStore.DefaultPath);
        studio = new CameraStudioViewModel(new CameraStudioHost(ipc),
            new CameraPresetStore(CameraPresetStore.DefaultPath), settingsStore, camera);
        pairing = new PairingViewModel(ipc.SendAsync);
        logs = new LogsViewModel(new LogExport(ipc, () => lastTailLines, LogExport.DefaultDirectory).RunAsync,
            Explorer.Reveal);
        settings = new SettingsViewModel(new RunKeyStartupRegistration(), settingsStore, ipc.SendAsync,
            Explorer.OpenFolder, LogExport.FallbackLogDirectory,
            night => ThemeSwitcher.Apply(Application.Current.Resources, night));
        DeviceFocus.Follow(shell, devices, display);

        // Made once; the page host swaps between them.
        pages = new Dictionary<NavigationPage, FrameworkElement>
        {
            [NavigationPage.Overview] = new OverviewPage { DataContext = overview },
            [NavigationPage.Devices] = new DevicesPage { DataContext = devices },
            [NavigationPage.Display] = new DisplayPage { DataContext = display },
            [NavigationPage.Camera] = new CameraPage { DataContext = studio },
            [NavigationPage.Pairing] = new PairingPage { DataContext = pairing },
            [NavigationPage.Logs] = new LogsPage { DataContext = logs },
            [NavigationPage.Settings] = new SettingsPage { DataContext = settings },
        };

        DataContext = shell;
        shell.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(ShellViewModel.SelectedPage))
            {
                ShowPage();
            }
        };
        // The camera preview follows the page being seen, so hiding to the tray releases it too.
        IsVisibleChanged += (_, _) => UpdateCameraActive();
        ShowPage();
        ShowHostState(false);

        pollTimer.Tick += async (_, _) => await PollAsync();
        studioTimer.Tick += async (_, _) => await studio.TickAsync(DateTimeOffset.UtcNow);
        pollTimer.Start();
        studioTimer.Start();
        // The first poll runs at once rather than a second later.
        _ = PollAsync();
    }

    /// <summary>Shows the window, restores it if minimized, and brings it forward.</summary>
    public void ShowAndActivate()
    {
        Show();
        if (WindowState == WindowState.Minimized)
        {
            WindowState = WindowState.Normal;
        }

        Activate();
    }

    /// <summary>Whether a tray icon exists to bring the window back; without one, closing closes.</summary>
    public void ReportTrayAvailability(bool available) => trayAvailable = available;

    /// <summary>Lets the next close really close the window.</summary>
    public void PrepareToExit() => exiting = true;

    /// <summary>Marks the window as the update preview, beside the real app.</summary>
    public void MarkAsPreview()
    {
        var preview = StringTable.Get("Update.Preview");
        Title = $"{shell.ProductName} – {preview}";
        PreviewMark.Text = preview;
        PreviewMark.Visibility = Visibility.Visible;
    }

    /// <summary>The header's centre on screen, in device pixels.</summary>
    public Point HeaderCenterOnScreen() =>
        Header.PointToScreen(new Point(Header.ActualWidth / 2, Header.ActualHeight / 2));

    /// <summary>
    /// Shows <paramref name="service"/>'s flow in the header's island. Attaching again replaces
    /// the previous service, whose changes are no longer followed.
    /// </summary>
    public void AttachUpdates(UpdateService service)
    {
        if (updates is not null)
        {
            updates.Flow.Changed -= OnUpdateFlowChanged;
        }

        updates = service;
        island = new UpdateIslandViewModel(service.InstallAsync, service.RetryAsync, service.Flow.Postpone);
        island.Apply(service.Flow.State, service.Installed, cardOpen: false);
        Island.DataContext = island;
        service.Flow.Changed += OnUpdateFlowChanged;
    }

    /// <summary>
    /// Plays the updated splash for <paramref name="version"/>, ending on the brand mark, then
    /// shows the reboot notice when a restart is required.
    /// </summary>
    /// <param name="fromCheck">True when the version is this build after a real install (the
    /// start found it in its relaunch arguments); false for a version the caller simulated, like
    /// the preview's, which never asks for a restart.</param>
    public async Task PlayUpdated(Version version, bool rebootRequired = false, bool fromCheck = true)
    {
        await Splash.PlayAsync(
            string.Format(CultureInfo.CurrentCulture, StringTable.Get("Update.Splash.Title"), version.ToString(3)),
            Brand);
        if (rebootRequired && fromCheck)
        {
            island?.ShowNotice(StringTable.Get("Shell.RebootNotice"));
        }
    }

    protected override void OnClosing(CancelEventArgs e)
    {
        // With a tray the app lives on: closing only hides.
        if (trayAvailable && !exiting)
        {
            e.Cancel = true;
            Hide();
            return;
        }

        base.OnClosing(e);
    }

    protected override void OnClosed(EventArgs e)
    {
        pollTimer.Stop();
        studioTimer.Stop();
        base.OnClosed(e);
        // Closed by the user with no tray: nothing could reopen the window, and the app's
        // explicit shutdown mode would leave the process running.
        if (!exiting)
        {
            Application.Current?.Shutdown();
        }
    }

    private void OnUpdateFlowChanged(object? sender, EventArgs e)
    {
        if (sender is UpdateFlow flow)
        {
            island?.Show(flow.State);
        }
    }

    // A nav-row click goes through Select, which drops any device focus; a page shown from code
    // with a focus only moves the selection here.
    private void OnNavigationChanged(object sender, SelectionChangedEventArgs e)
    {
        if (((ListBox)sender).SelectedValue is NavigationPage page && page != shell.SelectedPage)
        {
            shell.Select(page);
        }
    }

    private void ShowPage()
    {
        var page = shell.SelectedPage;
        PageHost.Content = pages[page];
        PageHost.ScrollToTop();
        if (page == NavigationPage.Settings)
        {
            settings.RefreshStartup();
        }
        else if (page == NavigationPage.Display)
        {
            display.RefreshDriverInstallation();
        }

        UpdateCameraActive();
    }

    // SetActiveAsync ignores a repeated value, so this can run on every change.
    private void UpdateCameraActive() =>
        _ = studio.SetActiveAsync(IsVisible && shell.SelectedPage == NavigationPage.Camera, DateTimeOffset.UtcNow);

    /// <summary>
    /// One round with the host: the status for every page, then the log tail. A tick that comes
    /// while the last round still waits is skipped.
    /// </summary>
    private async Task PollAsync()
    {
        if (polling)
        {
            return;
        }

        polling = true;
        try
        {
            var answer = await ipc.SendAsync(new DashboardRequest { GetStatus = new GetStatus() });
            var now = DateTimeOffset.UtcNow;
            var hostRunning = answer?.Status is not null;
            if (hostRunning)
            {
                lastStatus = answer!.Status;
                lastStatusAt = now;
            }

            // A fresh status has no age to show; the one kept after the host stopped answering
            // carries its age, which the stale texts read.
            TimeSpan? age = !hostRunning && lastStatus is not null ? now - lastStatusAt : null;
            overview.Apply(lastStatus, hostRunning, age);
            devices.Apply(lastStatus, hostRunning, age);
            display.Apply(lastStatus, hostRunning, age);
            camera.Apply(lastStatus, hostRunning, age);
            pairing.Apply(lastStatus, hostRunning, age);
            settings.Apply(lastStatus, hostRunning, age);
            studio.Apply(lastStatus, hostRunning, now);
            ShowHostState(hostRunning);

            // A host that did not answer the status is not asked again for its log this round.
            var tail = hostRunning
                ? (await ipc.SendAsync(new DashboardRequest { GetLogTail = new GetLogTail { MaxLines = LogTailLines } }))?.LogTail
                : null;
            if (tail is not null)
            {
                lastTailLines = tail.Lines.ToArray();
            }

            // Lines already held stay shown while the host does not answer.
            logs.ApplyLines(lastTailLines, tail is not null);
        }
        finally
        {
            polling = false;
        }
    }

    private void ShowHostState(bool running)
    {
        HostState.Text = StringTable.Get(running ? StringTable.Keys.ShellHostRunning : StringTable.Keys.ShellHostStopped);
        HostState.Tone = running ? Tone.Ok : Tone.Neutral;
    }
}
