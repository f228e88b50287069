using TordeVan.Dashboard.Services.Updates;

namespace TordeVan.Dashboard.Services.AnonymousStats;

/// <summary>
/// Sends one small anonymous signal per start (version, whether it follows an update), at
/// most once a day and only while the user has the Settings toggle on.
/// </summary>
public sealed class AnonymousStatsService
{
    private readonly DashboardSettingsStore settings;
    private readonly SignalStore store;
    private readonly SignalSender sender;
    private readonly bool justUpdated;

    public AnonymousStatsService(DashboardSettingsStore settings, SignalStore store, SignalSender sender, bool justUpdated)
    {
        this.settings = settings;
        this.store = store;
        this.sender = sender;
        this.justUpdated = justUpdated;
    }

    /// <summary>
    /// Only the installed copy reports, by the same rule as the update check, and never while
    /// a test feed is set, so development and test runs stay out of the numbers.
    /// </summary>
    public static bool ShouldRun(string? processPath, string programFiles, string? feedOverride) =>
        string.IsNullOrEmpty(feedOverride)
        && processPath is not null
        && UpdateEligibility.ChecksForUpdates(processPath, programFiles);

    /// <summary>Runs in the background so the files and the post never hold the UI thread.</summary>
    public void Start() => _ = Task.Run(() => SendIfDueAsync(DateTimeOffset.UtcNow));

    /// <summary>The work of <see cref="Start"/>, awaitable and with the clock given, for the tests.</summary>
    public async Task SendIfDueAsync(DateTimeOffset now)
    {
        // Read at each start, so turning the toggle off stops the next start from sending.
        if (!settings.AnonymousStats)
        {
            return;
        }

        var last = store.Read();
        if (last is { } kept && kept.LastSent.UtcDateTime.Date == now.UtcDateTime.Date)
        {
            return;
        }

        var id = last?.Id ?? Guid.NewGuid();
        var version = typeof(AnonymousStatsService).Assembly.GetName().Version?.ToString(3) ?? "0.0.0";
        // Recorded only after a success, so a failed send is retried at the next start.
        if (await sender.SendAsync(id, version, justUpdated))
        {
            store.Save(id, now);
        }
    }
}
