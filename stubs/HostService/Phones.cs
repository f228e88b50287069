// Part of the stand-in for the TordeVan host service: a plain stand-in, not the real service.
// The phones it pretends are connected, read from a small JSON file.

using System.Text.Json;

namespace TordeVan.HostService;

/// <summary>One connected phone as the JSON file describes it.</summary>
internal sealed record Phone(
    string Id,
    uint StreamId,
    string Name,
    string Model,
    string OsVersion,
    uint ClientMode,
    uint Width,
    uint Height,
    uint Fps,
    bool Streaming,
    bool ExtendedDisplay,
    PhoneTelemetry? Telemetry,
    PhoneCamera? Camera)
{
    /// <summary>Client mode 2 (camera) or 3 (display and camera).</summary>
    public bool IsCamera => ClientMode is 2 or 3;

    /// <summary>Reads the file; it is trusted, so a broken one simply throws at start.</summary>
    public static IReadOnlyList<Phone> Read(string path) =>
        JsonSerializer.Deserialize<Phone[]>(File.ReadAllText(path), Options) ?? [];

    private static readonly JsonSerializerOptions Options = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower,
        ReadCommentHandling = JsonCommentHandling.Skip,
    };
}

internal sealed record PhoneTelemetry(
    bool Fresh, double Fps, double LatencyMs, double LossPercent, double BitrateMbps, double RttMs, uint AgeMs);

/// <summary>A camera phone's lenses, ranges and current values.</summary>
internal sealed record PhoneCamera(
    bool Supported,
    PhoneLens[] Lenses,
    ValueRange Iso,
    ValueRange ShutterUs,
    ValueRange ExposureBias,
    ValueRange ColorTempK,
    ValueRange Tint,
    PhoneCameraValues Current,
    PhoneOutput Output);

internal sealed record PhoneLens(
    string Id, float RelativeZoom, bool IsFront, bool SharpFraming, bool HasTorch, float MaxFramingZoom);

internal readonly record struct ValueRange(double Min, double Max);

internal sealed record PhoneCameraValues(
    string LensId,
    bool AutoExposure,
    float Iso,
    ulong ShutterUs,
    float ExposureBias,
    bool AutoWhiteBalance,
    uint ColorTempK,
    float Tint,
    bool AutoFocus,
    float LensPosition);

internal readonly record struct PhoneOutput(uint Width, uint Height, uint Fps);
