using System.Globalization;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// How the latest host status should read, as one consistent group.
/// </summary>
/// <remarks>
/// Keeping the four facts together makes the rule read in one place, and lets
/// a test assert the combination rather than each property in isolation.
/// </remarks>
public readonly record struct HostDataState(
    bool HasHostData,
    bool IsHostStopped,
    bool IsShowingStaleStatus,
    string StatusAgeText)
{
    /// <summary>
    /// Stale only when the host is stopped and both a status and its age are known. The age text
    /// follows the age alone, so it can be non-empty while the host runs.
    /// </summary>
    public static HostDataState From(Ipc.Status? status, bool hostRunning, TimeSpan? statusAge) => new(
        HasHostData: status is not null,
        IsHostStopped: !hostRunning,
        IsShowingStaleStatus: !hostRunning && status is not null && statusAge is not null,
        StatusAgeText: statusAge is null
            ? string.Empty
            : string.Format(
                CultureInfo.CurrentCulture,
                StringTable.Get("Overview.StatusAge"),
                SessionRules.Describe(statusAge.Value)));
}
