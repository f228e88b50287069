using System.ComponentModel;
using System.Diagnostics;
using TordeVan.Dashboard.Native;

namespace TordeVan.Dashboard.Services.Updates;

/// Runs in the runner process. The verification, the elevated msiexec run, the wait for the original to exit and the
/// relaunch of the original are all handed in.
public sealed class UpdateRunner
{
  public UpdateRunner(
    PackageCheck verify,
    Func<ProcessStartInfo, Action, Task<int>> runElevated,
    Func<int, Task> waitForExit,
    Action<string, IReadOnlyList<string>> launch,
    Func<bool> restartMarked,
    IProgress<RunnerPhase> phases)
  {
    this.verify = verify;
    this.runElevated = runElevated;
    this.waitForExit = waitForExit;
    this.launch = launch;
    this.restartMarked = restartMarked;
    this.phases = phases;
  }

  private readonly PackageCheck verify;
  private readonly Func<ProcessStartInfo, Action, Task<int>> runElevated;
  private readonly Func<int, Task> waitForExit;
  private readonly Action<string, IReadOnlyList<string>> launch;
  private readonly Func<bool> restartMarked;
  private readonly IProgress<RunnerPhase> phases;

  /// Waits for the original to exit, verifies the package, installs it and relaunches the original with the outcome.
  /// Returns null when the package did not pass verification.
  public async Task<InstallOutcome?> RunAsync(RunnerRequest request)
  {
    // The original must be gone before anything is checked or installed.
    await waitForExit(request.WaitPid);
    phases.Report(RunnerPhase.Verifying);

    // The package check is told to expect exactly this version, size and hash; the handle it returns is held until
    // msiexec is done.
    var expected = new UpdateOffer(request.Version, new Uri(request.Msi), request.Size, request.Sha256, []);
    var verified = verify(request.Msi, expected, out var package);
    // Both a failed check and a missing handle count as unverified. Any handle that came back is
    // released first.
    if (verified is not VerificationOutcome.Verified || package is null)
    {
      package?.Dispose();
      launch(request.AppExe, ["--update-result", "unverified"]);
      phases.Report(RunnerPhase.Done);
      return null;
    }

    InstallOutcome result;
    try
    {
      // Consent is reported before the UAC prompt. Installing is reported only once msiexec has
      // started, through the callback.
      phases.Report(RunnerPhase.Consent);

      // /l*v keeps the package's own account of what it did, beside the other logs for anyone reading them afterwards.
      var log = Path.Combine(Path.GetDirectoryName(request.Msi)!, "install-" + request.Version.ToString(3) + ".log");
      // Verb "runas" needs UseShellExecute. /norestart leaves any reboot to the restartMarked
      // check below.
      var psi = new ProcessStartInfo("msiexec.exe")
      {
        UseShellExecute = true,
        Verb = "runas",
        Arguments = $"/i \"{request.Msi}\" /qn /norestart /l*v \"{log}\"",
      };

      try
      {
        result = MsiexecResult.FromExitCode(
          await runElevated(psi, () => phases.Report(RunnerPhase.Installing)));
      }
      catch (Win32Exception ex)
      {
        // UAC was refused, there was no desktop to ask on, or 1260 named a restricting policy.
        result = MsiexecResult.FromStartFailure(ex);
      }
    }
    finally
    {
      package.Dispose();
    }

    // msiexec can report success while a restart is still pending.
    if (result is InstallOutcome.Installed && restartMarked()) result = InstallOutcome.RebootRequired;

    // For example, From 2.4.1 gives "--updated-from 2.4.1". ToString(3) throws if the version has
    // fewer than three components.
    launch(request.AppExe, result switch
    {
      InstallOutcome.Installed => ["--updated-from", request.From.ToString(3)],
      InstallOutcome.RebootRequired => ["--updated-from", request.From.ToString(3), "--reboot-required"],
      _ => ["--update-result", result.ToString().ToLowerInvariant()],
    });
    phases.Report(RunnerPhase.Done);
    return result;
  }

  /// Starts msiexec, waits for it to exit and releases its handle.
  public static async Task<int> RunElevated(ProcessStartInfo psi, Action started)
  {
    // With the shell, Start can return null. That is thrown as a Win32Exception and becomes a
    // start failure in RunAsync.
    using var child = Process.Start(psi) ?? throw new Win32Exception("msiexec did not start.");
    started();
    await child.WaitForExitAsync();
    return child.ExitCode;
  }

  /// The relaunch: started directly, without the shell, with its arguments passed one by one.
  public static void Launch(string exe, IReadOnlyList<string> args)
  {
    var psi = new ProcessStartInfo(exe) { UseShellExecute = false };
    // ArgumentList quotes each argument on its own, so spaces in a value are kept.
    foreach (var arg in args) psi.ArgumentList.Add(arg);
    Process.Start(psi)?.Dispose();
  }

  /// A process that is gone already counts as exited.
  public static async Task WaitForExit(int pid)
  {
    try
    {
      // GetProcessById throws ArgumentException when no process has that id.
      using var process = Process.GetProcessById(pid);
      await process.WaitForExitAsync();
    }
    catch (ArgumentException)
    {
    }
  }
}
