using System.Text.Json;
using System.Text.Json.Nodes;

namespace TordeVan.Dashboard.Services;

/// <summary>
/// The dashboard's own preferences, in one JSON file per user. Every read goes to the file,
/// so a page that re-reads after a save shows what was really kept.
/// </summary>
public sealed class DashboardSettingsStore
{
    private readonly string path;

    /// <param name="path">An absent, corrupt or unreadable file reads as the defaults.</param>
    public DashboardSettingsStore(string path) => this.path = path;

    public static string DefaultPath => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "TordeVan",
        "dashboard-settings.json");

    public bool NightTheme => Read("nightTheme");

    public bool OpenWindowAtSignIn => Read("openWindowAtSignIn");

    public bool AnonymousStats => Read("anonymousStats");

    public bool CameraAdvancedStatsOpen => Read("cameraAdvancedStatsOpen");

    public bool TrySetNightTheme(bool value) => TryWrite("nightTheme", value);

    public bool TrySetOpenWindowAtSignIn(bool value) => TryWrite("openWindowAtSignIn", value);

    public bool TrySetAnonymousStats(bool value) => TryWrite("anonymousStats", value);

    public bool TrySetCameraAdvancedStatsOpen(bool value) => TryWrite("cameraAdvancedStatsOpen", value);

    private bool Read(string key) =>
        ReadAll()?[key] is JsonValue value && value.TryGetValue(out bool flag) && flag;

    private JsonObject? ReadAll()
    {
        try
        {
            return JsonNode.Parse(File.ReadAllText(path)) as JsonObject;
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or JsonException)
        {
            return null;
        }
    }

    private bool TryWrite(string key, bool value)
    {
        try
        {
            // The other keys are kept; a corrupt file is replaced by one holding this key alone.
            var all = ReadAll() ?? new JsonObject();
            all[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            File.WriteAllText(path, all.ToJsonString());
            return true;
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
            return false;
        }
    }
}
