namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// What the runner copy installs, as the installed app hands it over on the command line
/// (<see cref="InstallHandoff.RunnerArguments"/>) and <see cref="UpdateArgs"/> reads it back.
/// </summary>
/// <param name="Msi">The verified installer's full path.</param>
/// <param name="From">The version being replaced, passed back on the relaunch.</param>
/// <param name="AppExe">The installed app to relaunch with the outcome.</param>
/// <param name="WaitPid">The installed app's process, which must be gone before the install.</param>
/// <param name="AtX">The screen point, in device pixels, the runner's island opens at.</param>
public sealed record RunnerRequest(
    string Msi,
    Version Version,
    string Sha256,
    long Size,
    Version From,
    string AppExe,
    int WaitPid,
    int AtX,
    int AtY);

/// <summary>The steps the runner's island shows.</summary>
public enum RunnerPhase
{
    Verifying,

    /// <summary>Waiting on the elevation prompt.</summary>
    Consent,

    Installing,
    Done,
}

/// <summary>
/// How an install ended. The failures' lower-case names are what <c>--update-result</c>
/// carries back to the installed app.
/// </summary>
public enum InstallOutcome
{
    Installed,

    /// <summary>Installed, but Windows needs a restart to finish it.</summary>
    RebootRequired,

    Refused,
    Failed,
    Busy,
}
