using System;
using System.Threading.Tasks;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services.Updates;

namespace TordeVan.Dashboard.Views;

/// <summary>
/// Builds, from a <see cref="ShellWindow"/>, an updater for previewing the
/// update cycle: <see cref="UpdateService"/> wired to the preview source,
/// probe, camera, downloader and verifier, with the installer hand-off run
/// in this process by an <see cref="UpdateRunner"/>. Once the install has
/// been applied, the service is rebuilt at the new version and the window
/// plays the updated build.
/// </summary>
public sealed class UpdatePreviewSession : IDisposable
{
    private readonly ShellWindow window;
    private readonly TaskCompletionSource played = new();

    private readonly PreviewUpdate preview;

    public UpdatePreviewSession(ShellWindow window, PreviewUpdate preview)
    {
        this.window = window;
        this.preview = preview;
        Service = new UpdateService(preview.Source, preview.Probe, preview.Camera,
            preview.Downloader, preview.Verify, PreviewUpdate.Installed, HandOff);
        window.MarkAsPreview();
        window.AttachUpdates(Service);
    }

    /// <summary>The service currently attached to the window.</summary>
    public UpdateService Service { get; private set; }

    /// <summary>Completes when the install has been applied and the new build has played in the window, and faults
    /// with what broke the hand-off.</summary>
    public Task Played => played.Task;

    /// <summary>Starts the attached service.</summary>
    public void Start() => Service.Start();

    public void Dispose() => Service.Dispose();

    private async void HandOff(UpdateOffer offer, string msi)
    {
        DesktopIslandWindow? island = null;
        try
        {
            // The position is sent as whole pixels; Math.Round rounds halves to even, so 812.5 becomes
            // 812 and 813.5 becomes 814.
            var head = window.HeaderCenterOnScreen();
            var request = new RunnerRequest(msi, offer.Version, offer.Sha256, offer.Size,
                PreviewUpdate.Installed, "preview", Environment.ProcessId,
                (int)Math.Round(head.X), (int)Math.Round(head.Y));

            island = new DesktopIslandWindow(request) { Caption = StringTable.Get("Update.Preview") };
            // The island is shown before the shell is hidden, so a window stays on screen throughout.
            island.Show();
            window.Hide();

            var runner = new UpdateRunner(preview.Verify, preview.RunElevated, preview.WaitForExit,
                preview.Launch, preview.RestartMarked, island.Phases);
            // Task.Run keeps the runner off the UI thread so the island window can keep rendering
            // phases; the await then resumes on the UI thread for the window calls below.
            var outcome = await Task.Run(() => runner.RunAsync(request));

            await island.EndAsync(outcome);
            island.Close();

            // A failed or cancelled install leaves the running build in place: the shell comes back
            // at the installed version and shows the failure, as a relaunch with --update-result does.
            if (outcome is not (InstallOutcome.Installed or InstallOutcome.RebootRequired))
            {
                window.ShowAndActivate();
                Service.Flow.ResumeAfterRunner(offer, outcome switch
                {
                    InstallOutcome.Refused => UpdateFailure.Refused,
                    InstallOutcome.Busy => UpdateFailure.Busy,
                    null => UpdateFailure.Unverified,
                    _ => UpdateFailure.Failed,
                });
                return;
            }

            // Rebuild the service at the installed version so the sweep does not
            // offer the build that was just applied.
            Service.Dispose();
            Service = new UpdateService(preview.SourceFor(offer.Version), preview.Probe, preview.Camera,
                preview.Downloader, preview.Verify, offer.Version, static (_, _) => { });
            window.AttachUpdates(Service);
            window.ShowAndActivate();
            Service.Start();
            await window.PlayUpdated(offer.Version, fromCheck: false);
            // TrySetResult returns false instead of throwing if Played has already completed.
            played.TrySetResult();
        }
        catch (Exception ex)
        {
            // An async void hand-off must not throw: the shell comes back with the failure, and
            // Played carries the exception.
            island?.Close();
            window.ShowAndActivate();
            Service.Flow.ResumeAfterRunner(offer, UpdateFailure.Failed);
            played.TrySetException(ex);
        }
    }
}
