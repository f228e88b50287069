using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services;

namespace TordeVan.Dashboard.ViewModels;

/// <summary>The Settings page: Windows-startup toggles, the service's runtime state, and opening
/// the log folder. The runtime rows are forwarded to the Service (ADR-014) because only the
/// Service knows them; opening the folder stays in the Dashboard because it is only a shell
/// folder-open. The page never assumes a setting took effect — every toggle confirms against
/// re-read state (NLD-0004 Section 4). Every string is a <c>StringTable</c> lookup (ADR-029).</summary>
public partial class SettingsViewModel : ObservableObject
{
    private readonly IStartupRegistration startup;
    private readonly DashboardSettingsStore settings;
    private readonly Func<DashboardRequest, Task<DashboardResponse>> send;
    private readonly Action<string> openFolder;
    private readonly string fallbackLogDirectory;
    private readonly Action<bool>? applyTheme;

    /// <summary>
    /// Raising CanExecuteChanged here keeps the sign-in window toggle available only while
    /// launching at sign-in is on.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(ToggleOpenWindowAtSignInCommand))]
    private bool startWithWindows;

    [ObservableProperty]
    private bool openWindowAtSignIn;

    [ObservableProperty]
    private bool anonymousStats;

    [ObservableProperty]
    private bool standbyAnimation;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsLightTheme))]
    private bool isNightTheme;

    /// <summary>
    /// Starts true so the standby toggle stays disabled until an Apply reports a running host.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(ToggleStandbyAnimationCommand))]
    private bool isServiceStopped = true;

    [ObservableProperty]
    private string serviceStateText;

    [ObservableProperty]
    private string serviceVersionText;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasMessage))]
    private string message = string.Empty;

    public SettingsViewModel(
        IStartupRegistration startup,
        DashboardSettingsStore settings,
        Func<DashboardRequest, Task<DashboardResponse>> send,
        Action<string> openFolder,
        string fallbackLogDirectory,
        Action<bool>? applyTheme = null)
    {
        this.startup = startup;
        this.settings = settings;
        this.send = send;
        this.openFolder = openFolder;
        this.fallbackLogDirectory = fallbackLogDirectory;
        this.applyTheme = applyTheme;

        // Until the first Apply, the page shows a stopped host and an unknown version.
        serviceStateText = StringTable.Get(StringTable.Keys.ShellHostStopped);
        serviceVersionText = StringTable.Get(StringTable.Keys.OverviewMetricUnknown);
        RefreshStartup();
    }

    /// <summary>The night theme's <see cref="IsNightTheme"/> is the one stored truth; light is
    /// simply its negation. Exposed separately so the two theme buttons can highlight off a
    /// boolean.</summary>
    public bool IsLightTheme => !IsNightTheme;

    /// <summary>Whether the status line says something — a failed save (NLD-0004 Section 4).</summary>
    public bool HasMessage => Message.Length > 0;

    /// <summary>Re-reads the startup registration, the sign-in window and statistics preferences, and
    /// the night theme. Called whenever the page comes up so a change made elsewhere never leaves the
    /// toggles lying.</summary>
    public void RefreshStartup()
    {
        StartWithWindows = startup.IsEnabled;
        OpenWindowAtSignIn = settings.OpenWindowAtSignIn;
        AnonymousStats = settings.AnonymousStats;
        IsNightTheme = settings.NightTheme;
    }

    /// <summary>Applies the runtime state from the latest Status, so opening Settings shows whether the
    /// service is there and its version without a dedicated trip. The service rows ride on Status;
    /// opening Settings asks for none.</summary>
    public void Apply(Status? status, bool hostRunning, TimeSpan? statusAge)
    {
        RefreshStartup();

        ServiceStateText = StringTable.Get(hostRunning
            ? StringTable.Keys.ShellHostRunning
            : StringTable.Keys.ShellHostStopped);
        IsServiceStopped = !hostRunning;
        // A missing Status or a blank version both show the unknown placeholder.
        ServiceVersionText = string.IsNullOrWhiteSpace(status?.HostVersion)
            ? StringTable.Get(StringTable.Keys.OverviewMetricUnknown)
            : status.HostVersion;

        // Only a live Service speaks CameraStatus (ADR-036) — and only a live one has anything to say
        if (hostRunning && status?.Camera is { } camera)
        {
            // Without a running host or a camera report, the toggle keeps its last known value
            // rather than resetting.
            StandbyAnimation = camera.StandbyAnimated;
        }
    }

    [RelayCommand]
    private void ToggleStartWithWindows()
    {
        var wanted = !StartWithWindows;
        if (wanted)
        {
            // The Try result is not used; reading IsEnabled back afterwards is what decides
            // success.
            startup.TryEnable();
        }
        else
        {
            startup.TryDisable();
        }

        // The same rule every other toggle here follows — ask the truth, never assume it
        StartWithWindows = startup.IsEnabled;
        Confirm(nameof(StartWithWindows), StartWithWindows == wanted);
    }

    private bool CanChooseOpenWindow() => StartWithWindows;

    [RelayCommand(CanExecute = nameof(CanChooseOpenWindow))]
    private void ToggleOpenWindowAtSignIn()
    {
        var wanted = !OpenWindowAtSignIn;
        settings.TrySetOpenWindowAtSignIn(wanted);

        // Reading the store back, not assigning wanted, is what lets a failed save show up.
        OpenWindowAtSignIn = settings.OpenWindowAtSignIn;
        Confirm(nameof(OpenWindowAtSignIn), OpenWindowAtSignIn == wanted);
    }

    [RelayCommand]
    private void ToggleAnonymousStats()
    {
        var wanted = !AnonymousStats;
        settings.TrySetAnonymousStats(wanted);

        AnonymousStats = settings.AnonymousStats;
        Confirm(nameof(AnonymousStats), AnonymousStats == wanted);
    }

    /// <summary>The night/day theme. Unlike the toggles above this applies immediately, but it still
    /// confirms against re-read state: the page never claims the choice took until it reads back
    /// (NLD-0004 Section 4).</summary>
    [RelayCommand]
    private void SetNightTheme(bool night)
    {
        settings.TrySetNightTheme(night);

        IsNightTheme = settings.NightTheme;
        // Hand the applied theme on so the rest of the window follows the page
        applyTheme?.Invoke(IsNightTheme);

        Confirm(nameof(IsNightTheme), IsNightTheme == night);
        // NotifyPropertyChangedFor fires only when IsNightTheme actually changes; on a failed save
        // it stays equal, so IsLightTheme is raised here to keep both buttons in step.
        OnPropertyChanged(nameof(IsLightTheme));
    }

    private bool CanChooseStandbyAnimation() => !IsServiceStopped;

    /// <summary>Turns the standby animation on or off by forwarding it to the Service (ADR-014). The reply
    /// carries the applied state, so the page confirms against what really took effect instead of assuming
    /// it (NLD-0004 Section 4); a refusal leaves the toggle where it was.</summary>
    [RelayCommand(CanExecute = nameof(CanChooseStandbyAnimation))]
    private async Task ToggleStandbyAnimationAsync()
    {
        var wanted = !StandbyAnimation;
        // A null reply is tolerated below; it then counts as a refusal.
        var response = await send(new DashboardRequest
        {
            SetCameraStandby = new SetCameraStandby { Animated = wanted },
        });

        // A reply without camera status leaves the value unchanged, so Confirm reports the save as
        // failed.
        if (response?.Status?.Camera is { } camera)
        {
            StandbyAnimation = camera.StandbyAnimated;
        }

        Confirm(nameof(StandbyAnimation), StandbyAnimation == wanted);
    }

    private void Confirm(string propertyName, bool tookEffect)
    {
        // The generated setter raises nothing when the read-back value equals the old one. Raising
        // it here makes a bound toggle that flipped itself on click snap back to the real state.
        OnPropertyChanged(propertyName);
        // A success clears any earlier failure message; a failure replaces it.
        Message = tookEffect ? string.Empty : StringTable.Get(StringTable.Keys.SettingsSaveFailed);
    }

    /// <summary>Asks the Service for its log folder (ADR-014) and opens it in Windows Explorer.
    /// Degrades step by step — the reply's folder, then the conventional fallback, then an
    /// honest "not available" (ADR-009) — and a folder that no longer exists falls down the
    /// same chain rather than opening nowhere.</summary>
    [RelayCommand]
    private async Task OpenLogFolderAsync()
    {
        var response = await send(new DashboardRequest { GetLogFile = new GetLogFile() });
        var folder = response?.LogFile?.Directory;

        // A null or empty reply folder, or one that no longer exists, falls to the fallback, which
        // must also exist.
        var target = !string.IsNullOrEmpty(folder) && Directory.Exists(folder)
            ? folder
            : Directory.Exists(fallbackLogDirectory)
                ? fallbackLogDirectory
                : null;

        if (target is null)
        {
            Message = StringTable.Get(StringTable.Keys.SettingsNoLogFolder);
            return;
        }

        // Clears a previous "no log folder" message before opening.
        Message = string.Empty;
        openFolder(target);
    }
}
