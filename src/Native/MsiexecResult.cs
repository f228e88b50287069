using System.ComponentModel;
using TordeVan.Dashboard.Services.Updates;

namespace TordeVan.Dashboard.Native;

/// <summary>What msiexec's exit code, or the shell's refusal to start it, means for the user.</summary>
public static class MsiexecResult
{
    private const int Success = 0;
    private const int UserExit = 1602;
    private const int InstallAlreadyRunning = 1618;
    private const int RebootInitiated = 1641;
    private const int SuccessRebootRequired = 3010;
    private const int Cancelled = 1223;

    /// <summary>Anything not named here is a failure.</summary>
    public static InstallOutcome FromExitCode(int code) => code switch
    {
        Success => InstallOutcome.Installed,
        SuccessRebootRequired or RebootInitiated => InstallOutcome.RebootRequired,
        UserExit => InstallOutcome.Refused,
        InstallAlreadyRunning => InstallOutcome.Busy,
        _ => InstallOutcome.Failed,
    };

    /// <summary>
    /// A declined elevation prompt (ERROR_CANCELLED) is the user's no; anything else that kept
    /// msiexec from starting, such as a restricting policy (1260), is a failure.
    /// </summary>
    public static InstallOutcome FromStartFailure(Win32Exception exception) =>
        exception.NativeErrorCode == Cancelled ? InstallOutcome.Refused : InstallOutcome.Failed;
}
