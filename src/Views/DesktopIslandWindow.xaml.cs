using System.Windows;
using System.Windows.Media;
using TordeVan.Dashboard.Services.Updates;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Views;

/// <summary>
/// The runner's only window: the update island on the desktop, where the shell window's
/// header was, showing each phase of the install and then its outcome.
/// </summary>
public partial class DesktopIslandWindow : Window
{
    private static readonly TimeSpan OutcomeShown = TimeSpan.FromSeconds(1.5);

    private readonly RunnerRequest request;

    // The runner window only shows phases: nothing in it installs, retries or postpones.
    private readonly UpdateIslandViewModel island = new(_ => Task.CompletedTask, () => Task.CompletedTask, () => { });

    public DesktopIslandWindow(RunnerRequest request)
    {
        InitializeComponent();
        this.request = request;
        Island.DataContext = island;
        // Created here, on the UI thread, so the runner's reports from the thread pool arrive on it.
        Phases = new Progress<RunnerPhase>(island.ShowInstall);
        // The runner first waits for the installed app to exit, then checks: the island is not
        // left empty meanwhile.
        island.ShowInstall(RunnerPhase.Verifying);
        SourceInitialized += (_, _) => Place();
        SizeChanged += (_, _) => Place();
    }

    /// <summary>A line above the island; none when empty.</summary>
    public string Caption
    {
        get => CaptionText.Text;
        set
        {
            CaptionText.Text = value;
            CaptionText.Visibility = string.IsNullOrEmpty(value) ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>The runner's phases, shown as they come.</summary>
    public IProgress<RunnerPhase> Phases { get; }

    /// <summary>
    /// Shows how the install ended for a moment: done when installed, the failure otherwise
    /// (null is a package that did not pass the check), or <paramref name="note"/> when given.
    /// </summary>
    public async Task EndAsync(InstallOutcome? outcome, string? note = null)
    {
        if (outcome is InstallOutcome.Installed or InstallOutcome.RebootRequired)
        {
            island.ShowInstall(RunnerPhase.Done);
        }
        else
        {
            var failure = outcome switch
            {
                InstallOutcome.Refused => UpdateFailure.Refused,
                InstallOutcome.Busy => UpdateFailure.Busy,
                null => UpdateFailure.Unverified,
                _ => UpdateFailure.Failed,
            };
            var offer = new UpdateOffer(request.Version, new Uri(request.Msi), request.Size, request.Sha256, []);
            island.Apply(new UpdateState(UpdateStage.Failed, offer, Failure: failure), request.From, false);
            // The installed app offers the retry once it is back.
            island.CanRetry = false;
        }

        if (note is not null)
        {
            island.ShowNotice(note);
        }

        await Task.Delay(OutcomeShown);
    }

    /// <summary>Centres the window on the request's screen point, which is in device pixels.</summary>
    private void Place()
    {
        if (PresentationSource.FromVisual(this)?.CompositionTarget is not { } target)
        {
            return;
        }

        var at = target.TransformFromDevice.Transform(new Point(request.AtX, request.AtY));
        Left = at.X - ActualWidth / 2;
        Top = at.Y - ActualHeight / 2;
    }
}
