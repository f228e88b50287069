using System.Text.RegularExpressions;

namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// How a log line's severity is read for filtering.
/// </summary>
/// <remarks>
/// The format is time, level, message. A line that does not match is not an
/// error, so this returns null rather than throwing.
/// </remarks>
public static partial class LogFilter
{
    /// <remarks>
    /// Start-anchored: the level is the first field after the time, so a level
    /// word appearing mid-message cannot be mistaken for the actual severity.
    /// The time field is kept so this matches the real format rather than any
    /// uppercase word, which is why it stays in the pattern.
    /// </remarks>
    [GeneratedRegex(@"^\d\d:\d\d:\d\d\.\d{3}\s+(TRACE|DEBUG|INFO|WARN|ERROR)\s", RegexOptions.CultureInvariant)]
    private static partial Regex LevelPattern();

    /// <summary>The level a line was logged at, or null if it cannot be read.</summary>
    public static LogLevel? LevelOf(string line)
    {
        var match = LevelPattern().Match(line);
        if (!match.Success)
        {
            return null;
        }
        return match.Groups[1].Value switch
        {
            "TRACE" => LogLevel.Trace,
            "DEBUG" => LogLevel.Debug,
            "INFO" => LogLevel.Info,
            "WARN" => LogLevel.Warn,
            // The remaining alternation above only admits ERROR.
            _ => LogLevel.Error,
        };
    }

    /// <summary>
    /// Whether a line shows under the current filter.
    /// </summary>
    /// <param name="line">The raw log line.</param>
    /// <param name="filter">The level filter.</param>
    /// <param name="search">A substring to look for, or empty for none.</param>
    public static bool Passes(string line, LogLevelFilter filter, string search)
    {
        // Whitespace-only search counts as no search. The search is checked before the level, so
        // it still narrows the list under All.
        var term = search.Trim();
        if (term.Length > 0
            && !line.Contains(term, StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }

        if (filter == LogLevelFilter.All)
        {
            return true;
        }

        // Under any filter but All, a line whose level cannot be read is hidden. Under All it
        // shows.
        var level = LevelOf(line);
        if (level is null)
        {
            return false;
        }

        // These comparisons use LogLevel's underlying values, so they need those values to rise
        // with severity. For example, "12:00:00.000 WARN disk full" passes Warnings but not the
        // last arm. Any filter value not named here shows only Error.
        return filter switch
        {
            LogLevelFilter.Info => level >= LogLevel.Info,
            LogLevelFilter.Warnings => level >= LogLevel.Warn,
            _ => level == LogLevel.Error,
        };
    }

    /// <summary>The lines that pass, in their original order.</summary>
    public static IReadOnlyList<string> Apply(
        IReadOnlyList<string> lines,
        LogLevelFilter filter,
        string search) =>
        lines.Where(line => Passes(line, filter, search)).ToList();
}
