/*
 * Code-behind for the overview page: it exposes static text properties read from StringTable by
 * key, sends three link clicks to shell navigation, and runs a pulsing opacity animation on the
 * StateDot element. It follows whichever OverviewViewModel is the DataContext and moves its
 * PropertyChanged subscription when the context changes. It starts or stops the pulse from the
 * view model's ShouldPulse value. The pulse is one Storyboard held in a field: UpdatePulse creates
 * it on the first true value and drops it on false, so repeated true notifications keep a single
 * animation running.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Views.Pages;

public partial class OverviewPage : UserControl
{
    /// <summary>
    /// The view model currently subscribed to, or null when the DataContext is not an
    /// OverviewViewModel; it is kept so the handler can be detached when the context changes.
    /// </summary>
    private OverviewViewModel? viewModel;
    /// <summary>
    /// The running pulse animation, or null when none runs; a non-null value is what stops
    /// UpdatePulse from starting a second storyboard.
    /// </summary>
    private Storyboard? pulseStoryboard;

    public OverviewPage()
    {
        InitializeComponent();
        // Subscribing here syncs the pulse state on every DataContext change, including the first
        // assignment after construction.
        DataContextChanged += OnDataContextChanged;
    }

    /// <summary>
    /// Each label getter calls StringTable.Get on every read and caches nothing, so a binding gets
    /// whatever the table returns when it evaluates.
    /// </summary>
    public static string FpsLabel => StringTable.Get("Overview.Metric.Fps");

    public static string LatencyLabel => StringTable.Get("Overview.Metric.Latency");

    public static string LossLabel => StringTable.Get("Overview.Metric.Loss");

    public static string BitrateLabel => StringTable.Get("Overview.Metric.Bitrate");

    public static string RoundTripLabel => StringTable.Get("Overview.Metric.RoundTrip");

    public static string DetailsLabel => StringTable.Get("Overview.Details");

    public static string HostStoppedTitleLabel => StringTable.Get("Overview.HostStopped");

    public static string HostStoppedHelpLabel => StringTable.Get("Overview.HostStoppedHelp");

    public static string NoSessionTitleLabel => StringTable.Get("Overview.NoSession");

    public static string NoSessionHelpLabel => StringTable.Get("Overview.NoSessionHelp");

    public static string NeverPairedTitleLabel => StringTable.Get("Overview.NeverPaired");

    public static string NeverPairedHelpLabel => StringTable.Get("Overview.NeverPairedHelp");

    public static string DisplayTitleLabel => StringTable.Get("Overview.Display.Title");

    public static string CameraTitleLabel => StringTable.Get("Overview.Camera.Title");

    public static string ReceptionTitleLabel => StringTable.Get("Overview.Reception.Title");

    public static string PairingTitleLabel => StringTable.Get("Overview.Pairing.Title");

    public static string PairingProtectionOffLabel => StringTable.Get("Overview.Pairing.ProtectionOff");

    public static string EyebrowLabel => StringTable.Get("Overview.Eyebrow");

    public static string TitleLabel => StringTable.Get("Shell.Overview");

    public static string SubtitleLabel => StringTable.Get("Overview.Subtitle");

    public static string StaleTitleLabel => StringTable.Get("Overview.StaleTitle");

    public static string SystemTitleLabel => StringTable.Get("Overview.SystemTitle");

    public static string ReadOnlyLabel => StringTable.Get("Overview.ReadOnly");

    public static string ManageLabel => StringTable.Get("Overview.ManageLink");

    public static string PairingHintLabel => StringTable.Get("Overview.PairingHint");

    public static string ProtectionOnLabel => StringTable.Get("Overview.ProtectionOn");

    public static string ServiceTitleLabel => StringTable.Get("Overview.ServiceTitle");

    public static string HostRunningLabel => StringTable.Get("Shell.HostRunning");

    public static string HostStoppedLabel => StringTable.Get("Shell.HostStopped");

    public static string ServiceVersionLabel => StringTable.Get("Settings.ServiceVersion");

    public static string UnknownLabel => StringTable.Get("Overview.Metric.Unknown");

    public static string DataNoteLabel => StringTable.Get("Overview.DataNote");

    public static string ServiceSettingsLabel => StringTable.Get("Overview.ServiceSettingsLink");

    public static string HeroModeLabel => StringTable.Get("Overview.Hero.Mode");

    public static string HeroResolutionLabel => StringTable.Get("Overview.Hero.Resolution");

    public static string HeroRingUnitLabel => StringTable.Get("Overview.Hero.RingUnit");

    private void OnDetailsClick(object sender, RoutedEventArgs e)
    {
        // Device details need the ShellViewModel held as the hosting window's DataContext; outside
        // a window, or with another context there, the click does nothing.
        if (Window.GetWindow(this)?.DataContext is not ShellViewModel shell)
        {
            return;
        }

        // SessionStreamId is passed as null when no OverviewViewModel is attached.
        shell.ShowDevice(viewModel?.SessionStreamId);
    }

    private void OnManagePairingClick(object sender, RoutedEventArgs e)
    {
        // Both link handlers hand ShellNavigation this page as the starting element along with the
        // target page value.
        ShellNavigation.Select(this, NavigationPage.Pairing);
    }

    private void OnServiceSettingsClick(object sender, RoutedEventArgs e)
    {
        ShellNavigation.Select(this, NavigationPage.Settings);
    }

    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // Detaching from the old view model first stops it from calling back into this page and
        // toggling the pulse after another context has replaced it.
        if (viewModel is not null)
        {
            viewModel.PropertyChanged -= OnViewModelPropertyChanged;
        }

        // The as cast gives null for any other DataContext type, including null, which leaves the
        // page with no subscription.
        viewModel = e.NewValue as OverviewViewModel;
        if (viewModel is not null)
        {
            viewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        // The new model's ShouldPulse is applied right away because PropertyChanged only reports
        // later changes; with no model the pulse is stopped.
        UpdatePulse(viewModel?.ShouldPulse ?? false);
    }

    private void OnViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only ShouldPulse needs code-behind here; other properties are left to bindings.
        if (e.PropertyName == nameof(OverviewViewModel.ShouldPulse))
        {
            UpdatePulse(viewModel?.ShouldPulse ?? false);
        }
    }

    /// <summary>
    /// Starts the pulse when shouldPulse is true and none is running, and stops and forgets it when
    /// false, so calls in any order settle to one animation or none.
    /// </summary>
    private void UpdatePulse(bool shouldPulse)
    {
        if (shouldPulse)
        {
            // Already pulsing: returning here avoids stacking a second storyboard on the same
            // Opacity.
            if (pulseStoryboard is not null)
            {
                return;
            }

            // FindResource searches upward from this page and throws if the key is not found; the
            // cast needs the resource to be a Duration, and reading its TimeSpan throws when that
            // Duration is Automatic or Forever.
            var cycle = (Duration)FindResource("Rentero.Motion.PulseCycle");
            // Each fade gets half the cycle, so the down and back-up legs together take one full
            // cycle; a 2-second cycle gives 1 second per leg. Integer tick division drops at most
            // one tick.
            var half = new Duration(TimeSpan.FromTicks(cycle.TimeSpan.Ticks / 2));
            // Opacity runs from 1.0 to 0.35 over half a cycle, then AutoReverse brings it back to
            // 1.0, repeating without end.
            var animation = new DoubleAnimation(1.0, 0.35, half)
            {
                AutoReverse = true,
                RepeatBehavior = RepeatBehavior.Forever,
                FillBehavior = FillBehavior.Stop,
            };
            Storyboard.SetTarget(animation, StateDot);
            Storyboard.SetTargetProperty(animation, new PropertyPath(OpacityProperty));

            // Targets are set directly on the animation, so Begin() needs no containing element.
            pulseStoryboard = new Storyboard();
            pulseStoryboard.Children.Add(animation);
            pulseStoryboard.Begin();
            return;
        }

        // Stopping the storyboard removes its effect, so the dot's Opacity returns to its base
        // value; clearing the field lets a later true build a new storyboard.
        pulseStoryboard?.Stop();
        pulseStoryboard = null;
    }
}
