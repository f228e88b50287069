namespace TordeVan.Dashboard.Services.Updates;

public static class UpdateSchedule
{
  /// <summary>
  /// Four feed checks a day.
  /// </summary>
  public static readonly TimeSpan CheckInterval = TimeSpan.FromHours(6);

  /// Someone can lock the screen or end the session while the app is minutes away from a check: that does not wait for
  /// the next one.
  public static readonly TimeSpan SessionProbeInterval = TimeSpan.FromSeconds(30);

  /// <summary>
  /// The flow raises no Changed when a two-second poll finds the same programs.
  /// </summary>
  public static readonly TimeSpan CameraCheckInterval = TimeSpan.FromSeconds(2);
}
