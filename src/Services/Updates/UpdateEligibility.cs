namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// Which copies of the dashboard get to update themselves, and which feed they read.
/// Split out so the decisions are testable; the window and the helper only ask.
/// </summary>
public static class UpdateEligibility
{
    /// <summary>The feed an installed copy reads unless told otherwise.</summary>
    public static readonly Uri StandardFeed = new("https://download.example/updates/windows.json");

    /// <summary>
    /// True only for the installed app, that is, a process running from inside the
    /// application folder under Program Files. Copies started from anywhere else never
    /// update themselves.
    /// </summary>
    public static bool ChecksForUpdates(string processPath, string programFiles)
    {
        // Empty input means not installed, so no update check.
        if (string.IsNullOrWhiteSpace(processPath) || string.IsNullOrWhiteSpace(programFiles))
        {
            return false;
        }

        try
        {
            // E.g. "C:\Program Files" becomes "C:\Program Files\TordeVan\App". Trimming keeps the
            // separator added below from doubling. GetFullPath collapses ".." so a path cannot
            // climb out and still match.
            var app = Path.TrimEndingDirectorySeparator(Path.GetFullPath(Path.Combine(programFiles, "TordeVan", "App")));
            var running = Path.GetFullPath(processPath);

            // The trailing separator keeps a sibling folder whose name merely starts the
            // same way from counting as the app folder.
            return running.StartsWith(app + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception e) when (e is ArgumentException or NotSupportedException or PathTooLongException)
        {
            return false;
        }
    }

    /// <summary>
    /// HTTPS, or plain HTTP to nowhere but this machine; anything else falls back to
    /// <see cref="StandardFeed"/>.
    /// </summary>
    public static Uri FeedUri(string? environmentValue) =>
        Uri.TryCreate(environmentValue, UriKind.Absolute, out var requested) && IsAllowed(requested)
            ? requested
            : StandardFeed;

    /// <summary>
    /// IsLoopback covers localhost, 127.x.x.x and ::1. The feed applies the same rule to the
    /// installer address.
    /// </summary>
    internal static bool IsAllowed(Uri uri) =>
        uri.Scheme == Uri.UriSchemeHttps
        || (uri.Scheme == Uri.UriSchemeHttp && uri.IsLoopback);
}
