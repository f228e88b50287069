using System.Collections.Frozen;

namespace TordeVan.Dashboard.Resources;

/// <summary>
/// Every user-visible text of the dashboard, by key (ADR-029): one English table, no
/// localization system. A key with no text reads back as the key itself, so a gap shows
/// on screen instead of an empty label.
/// </summary>
public static class StringTable
{
    /// <summary>The keys that code outside the pages asks for by name.</summary>
    public static class Keys
    {
        public const string ShellProductName = "Shell.ProductName";
        public const string ShellHostRunning = "Shell.HostRunning";
        public const string ShellHostStopped = "Shell.HostStopped";
        public const string OverviewMetricUnknown = "Overview.Metric.Unknown";
        public const string SettingsSaveFailed = "Settings.SaveFailed";
        public const string SettingsNoLogFolder = "Settings.NoLogFolder";
    }

    public static string Get(string key) => Texts.TryGetValue(key, out var text) ? text : key;

    private static readonly FrozenDictionary<string, string> Texts = new Dictionary<string, string>
    {
        [Keys.ShellProductName] = "TordeVan",
    }.ToFrozenDictionary();
}
