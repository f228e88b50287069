using TordeVan.Dashboard.Ipc;

namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// The rules for cutting and changing the studio's draft of camera settings. The changes alter
/// the draft in place and return it, so the studio can pass them straight to its edit.
/// </summary>
public static class CameraSettingsDraft
{
    /// <summary>
    /// The shutter stops offered, in microseconds, shortest first: whole stops plus the times
    /// that keep 50 and 60 Hz lights from flickering (1/50, 1/60, 1/100, 1/120) and match the
    /// frame rate (1/25, 1/30).
    /// </summary>
    private static readonly ulong[] StandardShutters =
        [.. new[] { 8000, 4000, 2000, 1000, 500, 250, 120, 100, 60, 50, 30, 25, 15, 8, 4, 2, 1 }
            .Select(denominator => (ulong)Math.Round(1_000_000d / denominator))];

    /// <summary>The settings the phone reports it is using now.</summary>
    public static CameraSettings FromState(CameraPhoneState state) => new()
    {
        LensId = state.ActiveLensId,
        FramingZoom = state.FramingZoom,
        FramingCenterX = state.FramingCenterX,
        FramingCenterY = state.FramingCenterY,
        AutoExposure = state.AutoExposure,
        Iso = state.Iso,
        ShutterDurationUs = state.ShutterDurationUs,
        ExposureBias = state.ExposureBias,
        AutoWhiteBalance = state.AutoWhiteBalance,
        ColorTempK = state.ColorTempK,
        Tint = state.Tint,
        AutoFocus = state.AutoFocus,
        LensPosition = state.LensPosition,
        TorchEnabled = state.TorchEnabled,
        TorchLevel = state.TorchLevel,
    };

    /// <summary>The shutter times the slider steps through: the standard ones inside the phone's range.</summary>
    public static IReadOnlyList<ulong> ShutterSteps(CameraPhoneState state) =>
        [.. StandardShutters.Where(step =>
            step >= state.MinShutterDurationUs && step <= state.MaxShutterDurationUs)];

    /// <summary>The index of the step closest to the value; 0 for no steps.</summary>
    public static int NearestStep(IReadOnlyList<ulong> steps, ulong value)
    {
        int nearest = 0;
        for (int index = 1; index < steps.Count; index++)
        {
            if (Distance(steps[index], value) < Distance(steps[nearest], value))
            {
                nearest = index;
            }
        }
        return nearest;
    }

    /// <summary>Whether the lens with this id has a torch; an unknown lens has none.</summary>
    public static bool HasLight(CameraPhoneState state, string lensId) =>
        state.Lenses.Any(lens => lens.Id == lensId && lens.HasTorch);

    /// <summary>
    /// Exposure goes manual at what the phone's automatic exposure chose, so the picture does
    /// not jump.
    /// </summary>
    public static CameraSettings ManualExposure(CameraSettings settings, CameraPhoneState state)
    {
        settings.AutoExposure = false;
        // The upper bounds are kept at or above the lower, so a phone reporting max below min
        // cannot make Clamp throw.
        settings.Iso = Math.Clamp(state.Iso, state.MinIso, Math.Max(state.MinIso, state.MaxIso));
        settings.ShutterDurationUs = Math.Clamp(state.ShutterDurationUs, state.MinShutterDurationUs,
            Math.Max(state.MinShutterDurationUs, state.MaxShutterDurationUs));
        return settings;
    }

    /// <summary>White balance goes manual at the temperature and tint the phone uses now.</summary>
    public static CameraSettings ManualWhiteBalance(CameraSettings settings, CameraPhoneState state)
    {
        settings.AutoWhiteBalance = false;
        settings.ColorTempK = Math.Clamp(state.ColorTempK, state.MinColorTempK,
            Math.Max(state.MinColorTempK, state.MaxColorTempK));
        settings.Tint = Math.Clamp(state.Tint, state.MinTint, Math.Max(state.MinTint, state.MaxTint));
        return settings;
    }

    /// <summary>Focus goes manual where the phone's autofocus put the lens.</summary>
    public static CameraSettings ManualFocus(CameraSettings settings, CameraPhoneState state)
    {
        settings.AutoFocus = false;
        settings.LensPosition = Math.Clamp(state.LensPosition, 0f, 1f);
        return settings;
    }

    /// <summary>
    /// Exposure, white balance and focus back to automatic, and the exposure bias back to zero,
    /// since it only shifts the automatic exposure. Lens, framing and torch stay.
    /// </summary>
    public static CameraSettings AllAutomatic(CameraSettings settings)
    {
        settings.AutoExposure = true;
        settings.ExposureBias = 0;
        settings.AutoWhiteBalance = true;
        settings.AutoFocus = true;
        return settings;
    }

    private static ulong Distance(ulong a, ulong b) => a > b ? a - b : b - a;
}
