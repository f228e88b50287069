using System.Globalization;
using System.Text.RegularExpressions;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// The flags a relaunch carries about an update: what to install, what was updated from,
/// and how a hand-back ended. Every value is either a numeric check or content that
/// passes the same shape checks as <see cref="UpdateFeed"/>.
/// </summary>
public sealed record UpdateArgs(
    RunnerRequest? Install,
    Version? UpdatedFrom,
    bool RebootRequired,
    UpdateFailure? HandedBack,
    bool Preview)
{
    // Deliberately small numbers. The site is trusted (it passed the same checks as the
    // feed before a helper turned it into a command line), but an argument list is the
    // one place a value the helper then hands to msiexec is still treated like input.
    private static readonly Regex PlainVersion = new(@"^\d{1,6}\.\d{1,6}\.\d{1,6}$");
    private static readonly Regex Sha256Hex = new(@"^[0-9a-f]{64}$");

    public static UpdateArgs Parse(IReadOnlyList<string> args)
    {
        string? Value(string flag)
        {
            // The loop stops one short of the end, so a flag given last with nothing after it
            // reads as null. The first occurrence of a repeated flag wins.
            for (var i = 0; i < args.Count - 1; i++)
            {
                if (string.Equals(args[i], flag, StringComparison.OrdinalIgnoreCase))
                {
                    return args[i + 1];
                }
            }

            return null;
        }

        bool Has(string flag) => args.Any(arg => string.Equals(arg, flag, StringComparison.OrdinalIgnoreCase));

        // A bare "--install-update" at the end of the list has no value, so it yields no request.
        var install = ReadRequest(Has("--install-update") ? Value("--install-update") : null, Value);
        var from = VersionOf(Value("--updated-from"));
        // Matched case-insensitively. A missing or unknown result is null, which counts as no
        // hand-back.
        var back = Value("--update-result")?.ToLowerInvariant() switch
        {
            "refused" => (UpdateFailure?)UpdateFailure.Refused,
            "failed" => UpdateFailure.Failed,
            "busy" => UpdateFailure.Busy,
            "unverified" => UpdateFailure.Unverified,
            _ => null,
        };

        return new UpdateArgs(install, from, Has("--reboot-required"), back, Has("--update-preview"));
    }

    // Failing closed: a request with any value missing or wrong is simply "no update to install".
    private static RunnerRequest? ReadRequest(string? msi, Func<string, string?> value)
    {
        // Lower-cased before matching, so upper-case hex is accepted and later compares equal to
        // the downloader's lower-case hash.
        var sha = value("--sha256") is { } text ? text.ToLowerInvariant() : null;
        var appExe = value("--app");
        // A missing "--at" splits to a single empty entry and fails the Length check below. Only
        // two comma-separated integers pass, e.g. "12,-3".
        var at = (value("--at") ?? string.Empty).Split(',');

        // NumberStyles.None rejects signs, spaces and grouping: "+5", " 5" and "1,000" all fail,
        // so size and pid must be bare digits.
        return !string.IsNullOrWhiteSpace(msi)
            && VersionOf(value("--version")) is { } target
            && VersionOf(value("--from")) is { } installed
            && sha is not null && Sha256Hex.IsMatch(sha)

            // The invariant culture on both ends: a German or Turkish helper would
            // otherwise read "-1" or a grouped figure differently from the broker.
            && long.TryParse(value("--size"), NumberStyles.None, CultureInfo.InvariantCulture, out var size)
            && size > 0
            && !string.IsNullOrWhiteSpace(appExe)
            && int.TryParse(value("--wait-pid"), NumberStyles.None, CultureInfo.InvariantCulture, out var pid)
            && pid > 0
            && at.Length == 2
            && int.TryParse(at[0], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var atX)
            && int.TryParse(at[1], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var atY)
            ? new RunnerRequest(msi!, target, sha!, size, installed, appExe!, pid, atX, atY)
            : null;
    }

    private static Version? VersionOf(string? text) =>
        text is not null && PlainVersion.IsMatch(text) ? Version.Parse(text) : null;
}
