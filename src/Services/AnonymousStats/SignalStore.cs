using System.Text.Json;

namespace TordeVan.Dashboard.Services.AnonymousStats;

/// <summary>
/// The anonymous id and when the last signal went out, kept so a start sends at most once a
/// day and every signal from this copy carries the same id.
/// </summary>
public sealed class SignalStore
{
    private readonly string path;

    /// <param name="path">Exposed so the tests do not point at the real profile directory. An
    /// absent, corrupt or unreadable file reads as "never sent".</param>
    public SignalStore(string path) => this.path = path;

    public static string DefaultPath => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "TordeVan",
        "anonymous-stats.json");

    /// <summary>The kept id and last send time, or null when nothing was ever sent.</summary>
    public (Guid Id, DateTimeOffset LastSent)? Read()
    {
        try
        {
            using var document = JsonDocument.Parse(File.ReadAllText(path));
            var root = document.RootElement;
            // Both are written together, so a file missing either reads as a missing file.
            return root.ValueKind == JsonValueKind.Object
                && root.TryGetProperty("id", out var id) && id.ValueKind == JsonValueKind.String && id.TryGetGuid(out var guid)
                && root.TryGetProperty("lastSent", out var sent) && sent.ValueKind == JsonValueKind.String
                && sent.TryGetDateTimeOffset(out var lastSent)
                ? (guid, lastSent)
                : null;
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or JsonException)
        { return null; }
    }

    public void Save(Guid id, DateTimeOffset lastSent)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            File.WriteAllText(path, JsonSerializer.Serialize(new { id, lastSent }));
        }
        // An unsaved send only means another signal at the next start, nothing anyone could act on.
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException) { }
    }
}
