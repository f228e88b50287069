using Microsoft.Win32;

namespace TordeVan.Dashboard.Native;

/// <summary>Whether Windows says a restart is pending.</summary>
public static class RestartMark
{
    private const string Servicing = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\RebootPending";
    private const string WindowsUpdate = @"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\RebootRequired";
    private const string SessionManager = @"SYSTEM\CurrentControlSet\Control\Session Manager";

    /// <returns>True when servicing or Windows Update marks a pending restart, or files wait to
    /// be replaced at the next start; false off Windows or when the registry cannot be read.</returns>
    public static bool IsSet()
    {
        if (!OperatingSystem.IsWindows())
        {
            return false;
        }

        try
        {
            // The 64-bit view, so a 32-bit process is not redirected away from the marks.
            using var machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            using var servicing = machine.OpenSubKey(Servicing);
            using var update = machine.OpenSubKey(WindowsUpdate);
            using var session = machine.OpenSubKey(SessionManager);
            return servicing is not null
                || update is not null
                || session?.GetValue("PendingFileRenameOperations") is string[] { Length: > 0 };
        }
        catch (Exception e) when (e is System.Security.SecurityException or UnauthorizedAccessException or IOException)
        {
            return false;
        }
    }
}
