using System.Text.Json;
using System.Text.RegularExpressions;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// Reads the Windows update catalogue: a newer version, the installer's address, size
/// and SHA-256, and a few short release notes with icons.
/// </summary>
/// <remarks>
/// Parsing is split from fetching so nothing here needs the network or the dialog: a feed
/// may not offer a version that is not newer, may not name an installer on a disallowed
/// address, and must carry a full 64-digit SHA-256.
/// </remarks>
public static class UpdateFeed
{
    // A note is one short line; anything longer makes the whole feed unusable.
    private const int MaxNotes = 6;
    /// <summary>
    /// Measured after trimming, so surrounding whitespace does not count.
    /// </summary>
    private const int MaxNoteLength = 120;
    /// <summary>
    /// Also one of the known icons below.
    /// </summary>
    private const string DefaultIcon = "E73E";

    // Deliberately small numbers: the version ends up in file names and command lines,
    // so only a plain "major.minor.build" is accepted.
    private static readonly Regex PlainVersion = new(@"^\d{1,6}\.\d{1,6}\.\d{1,6}$");
    private static readonly Regex Sha256Hex = new(@"^[0-9a-f]{64}$");

    // The icon glyphs a note may name; anything else gets the default icon.
    private static readonly ISet<string> KnownIcons = new HashSet<string>(
        ["E7C9", "E722", "E767", "E713", "E7F4", "E71B", "E73E"],
        StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Anything that is not a complete, verifiable, genuinely-newer offer is "no offer at
    /// all": the background check has one question to answer, and a feed that cannot be
    /// read is answered the same way as one that says there is nothing - quietly.
    /// </summary>
    public static UpdateOffer? Parse(string json, Version installed)
    {
        try
        {
            // Malformed JSON throws here and is caught below as "no offer".
            using var doc = JsonDocument.Parse(json);
            var root = doc.RootElement;
            if (root.ValueKind != JsonValueKind.Object
                || !TryString(root, "version", out var text) || !PlainVersion.IsMatch(text))
            {
                return null;
            }

            var version = Version.Parse(text);
            // E.g. with 2.4.1 installed, a feed saying 2.4.1 or 2.4.0 gives null, and 2.4.2 is
            // offered.
            if (version <= installed)
            {
                return null; // Equal, or older than what is installed.
            }

            // The size limit is 200 MiB, i.e. 209,715,200 bytes. TryGetInt64 also rejects
            // non-integers such as 1.5 or 1e30. Every check here is all-or-nothing.
            if (!root.TryGetProperty("msi", out var msi) || msi.ValueKind != JsonValueKind.Object
                || !TryString(msi, "url", out var url)
                || !Uri.TryCreate(url, UriKind.Absolute, out var msiUri)
                || !UpdateEligibility.IsAllowed(msiUri)
                || !msi.TryGetProperty("size", out var sizeElement)
                || sizeElement.ValueKind != JsonValueKind.Number
                || !sizeElement.TryGetInt64(out var size) || size is <= 0 or > 200L * 1024 * 1024
                || !TryString(msi, "sha256", out var sha))
            {
                return null;
            }

            // Lowered so an upper-case checksum still passes the pattern and compares equal to the
            // downloader's lower-case hash.
            var shaText = sha.ToLowerInvariant();
            var notes = ReadNotes(root);
            // Null notes mean a malformed notes list, and that rejects the whole offer.
            return Sha256Hex.IsMatch(shaText) && notes is not null
                ? new UpdateOffer(version, msiUri, size, shaText, notes)
                : null;
        }
        catch (Exception e) when (e is not OutOfMemoryException and not StackOverflowException)
        {
            return null;
        }
    }

    private static IReadOnlyList<UpdateNote>? ReadNotes(JsonElement root)
    {
        if (!root.TryGetProperty("notes", out var notes))
        {
            // An absent "notes" means no notes. A present but non-array value, null included, is
            // rejected below.
            return Array.Empty<UpdateNote>();
        }

        // Too many notes rejects the feed rather than cutting the list short.
        if (notes.ValueKind != JsonValueKind.Array || notes.GetArrayLength() > MaxNotes)
        {
            return null;
        }

        var list = new List<UpdateNote>();
        foreach (var element in notes.EnumerateArray())
        {
            if (element.ValueKind != JsonValueKind.Object || !TryString(element, "text", out var text))
            {
                // A single bad note makes the whole feed unusable.
                return null;
            }

            var body = text.Trim();
            if (body.Length == 0 || body.Length > MaxNoteLength)
            {
                return null;
            }

            // Matched without regard to case and stored upper-case: "e7c9" becomes "E7C9". An
            // unknown icon falls back to the default instead of rejecting the note.
            var icon = TryString(element, "icon", out var spelled) && KnownIcons.Contains(spelled)
                ? spelled.ToUpperInvariant()
                : DefaultIcon;
            list.Add(new UpdateNote(icon, body));
        }

        return list;
    }

    private static bool TryString(JsonElement element, string name, out string value)
    {
        if (element.TryGetProperty(name, out var child) && child.ValueKind == JsonValueKind.String)
        {
            // GetString is never null for a String value.
            value = child.GetString()!;
            return true;
        }

        value = string.Empty;
        return false;
    }
}
