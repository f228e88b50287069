namespace TordeVan.Dashboard;

/// <summary>The running build's version, in the three parts the update feed uses.</summary>
public static class AppVersion
{
    public static Version Current { get; } = ThreeParts(typeof(AppVersion).Assembly.GetName().Version);

    private static Version ThreeParts(Version? version) => version is null
        ? new Version(0, 0, 0)
        // Build is -1 when the version has only two parts.
        : new Version(version.Major, version.Minor, Math.Max(0, version.Build));
}
