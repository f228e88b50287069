using System.Security;
using Microsoft.Win32;

namespace TordeVan.Dashboard.Services;

/// <summary>Whether the virtual display driver is installed on this machine.</summary>
public static class DisplayDriver
{
    private const string ServiceKey = @"SYSTEM\CurrentControlSet\Services\TordeVanDisplay";

    /// <returns>True when the driver's service is registered, false when it is not, null when
    /// that cannot be read (or off Windows).</returns>
    public static bool? IsInstalled()
    {
        if (!OperatingSystem.IsWindows())
        {
            return null;
        }

        try
        {
            using var key = Registry.LocalMachine.OpenSubKey(ServiceKey);
            return key is not null;
        }
        catch (Exception exception) when (exception is SecurityException or UnauthorizedAccessException or IOException)
        {
            return null;
        }
    }
}
