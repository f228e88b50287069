using System.IO;
using System.Text.Json;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// The version the user was last told about, kept so that offer does not shout on every
/// start.
/// </summary>
public sealed class UpdateStateStore
{
    private readonly string path;

    /// <param name="path">Exposed rather than hard-coded so the tests do not point at the
    /// real profile directory. An absent, corrupt or unreadable file reads as "nothing was
    /// notified".</param>
    public UpdateStateStore(string path) => this.path = path;

    public static string DefaultPath => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "TordeVan",
        "update-state.json");

    /// Missing or unreadable means "notified about nothing", so the banner then shows for
    /// a pending version.
    public string? NotifiedVersion
    {
        get
        {
            try
            {
                // A missing file or directory throws an IOException subclass, which is caught
                // below and reads as nothing notified.
                using var document = JsonDocument.Parse(File.ReadAllText(path));
                // A file without the key, or with a non-string value, reads the same as a missing
                // file.
                return document.RootElement.TryGetProperty("notifiedVersion", out var value)
                    && value.ValueKind == JsonValueKind.String ? value.GetString() : null;
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or JsonException)
            { return null; }
        }
    }

    public void MarkNotified(string version)
    {
        try
        {
            // The path must include a directory; the directory is created on the first write.
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            // The whole file is overwritten, holding only this one key.
            File.WriteAllText(path, JsonSerializer.Serialize(new Dictionary<string, string> { ["notifiedVersion"] = version }));
        }
        // The feature degrades to "prompt again next start", which is the conservative
        // reading and not an error anyone could act on.
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException) { }
    }
}
