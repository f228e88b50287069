/*
 * Checks the start-up decisions: whether a sign-in launch shows the window, which start mode the
 * update flags select, and how the settings store saves, reads back and copes with bad files. Each
 * test writes under its own temp folder, made in the constructor and deleted in Dispose.
 */
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.Services.Updates;

namespace TordeVan.Dashboard.Tests;

public sealed class StartTests : IDisposable
{
    private readonly string directory = Path.Combine(Path.GetTempPath(), "tv-start-" + Guid.NewGuid().ToString("N"));

    public StartTests() => Directory.CreateDirectory(directory);

    public void Dispose() => Directory.Delete(directory, recursive: true);

    /// <summary>
    /// Without --at-sign-in the window always shows. With it, the window shows only when the
    /// open-at-sign-in setting is on.
    /// </summary>
    [Theory]
    [InlineData(false, false, true)]
    [InlineData(true, false, false)]
    [InlineData(true, true, true)]
    public void ASignInStartStaysHiddenUnlessTheSettingAsks(bool atSignIn, bool openAtSignIn, bool shown)
    {
        string[] args = atSignIn ? ["--at-sign-in"] : [];

        Assert.Equal(shown, LaunchRules.ShouldShowWindow(args, openAtSignIn));
    }

    /// <summary>
    /// Each row adds flags on top of the previous row, and the mode follows the strongest flag
    /// present. The full set of install arguments selects the runner even alongside the preview and
    /// updated-from flags.
    /// </summary>
    [Theory]
    [InlineData(AppStart.Normal)]
    [InlineData(AppStart.Updated, "--updated-from", "1.0.0")]
    [InlineData(AppStart.Preview, "--update-preview", "--updated-from", "1.0.0")]
    [InlineData(AppStart.Runner, "--update-preview", "--updated-from", "1.0.0",
        "--install-update", "a.msi", "--version", "1.2.3", "--from", "1.2.2",
        "--sha256", "0123456789abcdef0123456789abcdef0123456789abcdef0123456789abcdef",
        "--size", "10", "--app", "a.exe", "--wait-pid", "5", "--at", "1,2")]
    public void TheStartFollowsTheStrongestUpdateFlag(AppStart expected, params string[] args)
    {
        Assert.Equal(expected, AppMode.From(UpdateArgs.Parse(args)));
    }

    [Fact]
    public void SavedSettingsReadBackFromANewStoreAndKeepEachOther()
    {
        var path = Path.Combine(directory, "settings.json");

        Assert.True(new DashboardSettingsStore(path).TrySetNightTheme(true));
        // Each save goes through a new store, so the second save must keep the night theme written
        // by the first.
        Assert.True(new DashboardSettingsStore(path).TrySetAnonymousStats(true));

        var store = new DashboardSettingsStore(path);
        Assert.True(store.NightTheme);
        Assert.True(store.AnonymousStats);
        // A value that was never saved reads as false.
        Assert.False(store.OpenWindowAtSignIn);
    }

    [Fact]
    public void ACorruptFileReadsAsTheDefaults()
    {
        var path = Path.Combine(directory, "settings.json");
        // The JSON is cut off, so the store falls back to its defaults.
        File.WriteAllText(path, "{\"nightTheme\": tru");

        Assert.False(new DashboardSettingsStore(path).NightTheme);
    }

    [Fact]
    public void AFailedSaveSaysSoAndChangesNothing()
    {
        // The settings directory is a file, so nothing can be written under it.
        var blocker = Path.Combine(directory, "blocker");
        File.WriteAllText(blocker, string.Empty);
        var store = new DashboardSettingsStore(Path.Combine(blocker, "settings.json"));

        // The save reports failure and the store keeps its old value.
        Assert.False(store.TrySetOpenWindowAtSignIn(true));
        Assert.False(store.OpenWindowAtSignIn);
    }
}
