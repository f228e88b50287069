using System.IO;
using System.Text.Json;

namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// Saved camera views, kept locally in a file and keyed by the selected phone.
/// At most nine per phone.
/// </summary>
public sealed class CameraPresetStore
{
    private readonly string path;

    /// <param name="path">Exposed rather than computed inline, so the test can point it
    /// at a temporary file without teaching production code anything about tests.</param>
    public CameraPresetStore(string path) => this.path = path;

    public static string DefaultPath => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "TordeVan",
        "camera-presets.json");

    public IReadOnlyList<CameraPreset> For(string phoneId)
    {
        // Each call deserializes the file anew, so changing the returned list saves nothing; an
        // unknown phone gets an empty list.
        return ReadAll().TryGetValue(phoneId, out var presets) ? presets : Array.Empty<CameraPreset>();
    }

    public const int MaxPerPhone = 9;

    /// <summary>
    /// A new preset goes at the end, always; a full list refuses it.
    /// </summary>
    public bool TryAdd(string phoneId, CameraPreset preset)
    {
        var all = ReadAll();
        if (!all.TryGetValue(phoneId, out var presets)) { presets = new(); all[phoneId] = presets; }
        // Using >= also refuses a file that already holds more than the limit.
        if (presets.Count >= MaxPerPhone) return false;

        presets.Add(preset);
        // False here means the write failed, and the preset is not kept.
        return TryWrite(all);
    }

    /// Removes by index rather than by value so two presets with identical fields cannot
    /// be confused for each other.
    public bool TryRemove(string phoneId, int index)
    {
        var all = ReadAll();
        // An unknown phone or an out-of-range index returns false without writing.
        if (!all.TryGetValue(phoneId, out var presets) || index < 0 || index >= presets.Count) return false;

        presets.RemoveAt(index);
        return TryWrite(all);
    }

    /// <summary>
    /// Replaces only the caption.
    /// </summary>
    public bool TryRename(string phoneId, int index, string? name)
    {
        var all = ReadAll();
        if (!all.TryGetValue(phoneId, out var presets) || index < 0 || index >= presets.Count) return false;

        // Lens, zoom, centre and snapshot are carried over unchanged; a null name clears the
        // caption.
        presets[index] = presets[index] with { Name = name };
        return TryWrite(all);
    }

    private bool TryWrite(Dictionary<string, List<CameraPreset>> all)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            // The whole map for every phone is rewritten on each change.
            File.WriteAllText(path, JsonSerializer.Serialize(all));
            return true;
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
            // A failed save loses one convenience, not a call.
            return false;
        }
    }

    private Dictionary<string, List<CameraPreset>> ReadAll()
    {
        // A file containing just null reads as empty. A corrupt file also reads as empty, and the
        // next successful write replaces it, dropping whatever it held.
        try { return JsonSerializer.Deserialize<Dictionary<string, List<CameraPreset>>>(File.ReadAllText(path)) ?? new(); }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or JsonException or NotSupportedException) { return new(); }
    }
}
