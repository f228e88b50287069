/*
 * Drives each status page's view model with hand-built Status messages, as the poll would deliver
 * them, and checks the properties the pages bind to. Pairing and log export also run against the
 * host server from the HostStub assembly on a unique pipe, or against a one-shot pipe server that
 * returns a chosen response. The settings tests write a real settings file in the per-test temp
 * folder, which the constructor creates and Dispose removes along with everything in it.
 */
extern alias HostStub;

using System.IO.Pipes;
using Google.Protobuf;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.ViewModels;
using HostServer = HostStub::TordeVan.HostService.HostServer;

namespace TordeVan.Dashboard.Tests;

/// <summary>Each status page through its view model, fed the way the poll feeds it, and the log export.</summary>
public sealed class PagesTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "tv-pages-" + Guid.NewGuid().ToString("N"));

    public PagesTests() => Directory.CreateDirectory(dir);

    public void Dispose() => Directory.Delete(dir, recursive: true);

    private static string UniquePipe() => "tv-test-" + Guid.NewGuid().ToString("N");

    private static Status StatusWith(params ConnectedDevice[] devices)
    {
        // Every built status carries a pairing code, one paired device and protection switched on.
        // Only the device list changes between tests.
        var status = new Status { PairingCode = "123456", PairedDeviceCount = 1, PairingProtectionEnabled = true };
        status.ConnectedDevices.Add(devices);
        return status;
    }

    [Fact]
    public void OverviewShowsTheStreamingSessionAndReadsItsMetrics()
    {
        var overview = new OverviewViewModel();
        // Of the two devices, only stream 7 is streaming, so it becomes the session. The idle one
        // is counted as another device.
        overview.Apply(StatusWith(
            new ConnectedDevice { StreamId = 1, ClientMode = 1, DeviceName = "Idle" },
            new ConnectedDevice
            {
                StreamId = 7, ClientMode = 1, Streaming = true, DeviceName = "Live", Fps = 60,
                Telemetry = new SessionTelemetry { Fresh = true, Fps = 30, RttMs = 12 },
            }), hostRunning: true, statusAge: null);

        Assert.Equal(7u, overview.SessionStreamId);
        Assert.Equal("Live", overview.DeviceName);
        Assert.True(overview.ShouldPulse);
        Assert.Equal(MetricState.Live, overview.Fps.State);
        Assert.False(overview.RoundTrip.IsDim);
        // The expected 0.5 equals the telemetry's 30 fps over the device's 60.
        Assert.Equal(0.5, overview.RingFraction);
        Assert.Equal(1, overview.OtherDeviceCount);

        // An unreadable status file afterwards takes the host data away again.
        overview.Apply(null, hostRunning: true, statusAge: null);
        Assert.False(overview.HasHostData);
    }

    [Fact]
    public void DevicesMergesRowsAcrossHeartbeatsAndKeepsFocus()
    {
        var devices = new DevicesViewModel();
        // Rows come out ordered by stream id, so after this apply stream 2 sits at index 1.
        devices.Apply(StatusWith(new ConnectedDevice { StreamId = 2, ClientMode = 1 }, new ConnectedDevice { StreamId = 1, ClientMode = 2 }), true, null);
        devices.Focus(2);
        DeviceRowViewModel focused = devices.Devices[1];

        // The next heartbeat drops stream 1 and adds stream 3, which leaves stream 2 first.
        devices.Apply(StatusWith(new ConnectedDevice { StreamId = 3, ClientMode = 0 }, new ConnectedDevice { StreamId = 2, ClientMode = 1 }), true, null);

        Assert.Equal([2u, 3u], devices.Devices.Select(row => row.StreamId));
        // The row is kept, not rebuilt, and its focus and first place follow the merge.
        Assert.Same(focused, devices.Devices[0]);
        Assert.True(focused.IsFocused);
        Assert.True(focused.IsFirst);
        Assert.False(devices.Devices[1].IsFocused);
        // The new row for stream 3 has no focus and no details page.
        Assert.Null(devices.Devices[1].DetailsPage);
    }

    [Fact]
    public void DisplayShowsTheMirrorFallbackWhenNoMonitorIsAttached()
    {
        // The delegate reports false, and after the refresh the display driver is expected to read
        // as missing.
        var display = new DisplayViewModel(() => false);
        display.RefreshDriverInstallation();
        Status status = StatusWith(
            new ConnectedDevice { StreamId = 1, ClientMode = 1, Streaming = true, ExtendedDisplay = true, Width = 1920, Height = 1080, Fps = 60 },
            new ConnectedDevice { StreamId = 2, ClientMode = 2, Streaming = true });
        // With the driver not connected and monitor id 0, the display session falls back to
        // mirroring and the driver is flagged as failing to open.
        status.Display = new DisplayStatus { DriverConnected = false, MonitorId = 0 };

        display.Apply(status, true, null);

        // The camera-only session is not a display session.
        DisplaySessionRow row = Assert.Single(display.Sessions);
        Assert.True(row.IsMirrorFallback);
        Assert.True(display.IsDriverMissing);
        Assert.True(display.IsDriverOpenProblem);
    }

    [Fact]
    public async Task PairingTogglesProtectionThroughTheHost()
    {
        string pipe = UniquePipe();
        await using var host = HostServer.Start(pipe, logDirectory: dir);
        var ipc = new IpcClient(pipe);
        async Task<Status> ReadStatus() => (await ipc.SendAsync(new DashboardRequest { GetStatus = new GetStatus() }))!.Status;
        // The view model sends through the client's SendAsync, so the toggle really reaches the
        // host.
        var pairing = new PairingViewModel(ipc.SendAsync);
        Status before = await ReadStatus();
        pairing.Apply(before, hostRunning: true, statusAge: null);

        await pairing.ToggleProtectionCommand.ExecuteAsync(null);
        // The view model's state changes only when a new status is applied, so the status is read
        // again after the command.
        pairing.Apply(await ReadStatus(), hostRunning: true, statusAge: null);

        Assert.Equal(!before.PairingProtectionEnabled, pairing.IsProtectionEnabled);
        Assert.Equal(before.PairingProtectionEnabled, pairing.IsProtectionOff);
        // A successful toggle leaves no command message.
        Assert.False(pairing.HasCommandMessage);
    }

    [Fact]
    public async Task PairingShowsARefusalsMessage()
    {
        // The sender answers every request with a refusal, so no host is needed.
        var pairing = new PairingViewModel(_ => Task.FromResult<DashboardResponse?>(
            new DashboardResponse { Ack = new Ack { Ok = false, Message = "code locked by policy" } }));
        pairing.Apply(StatusWith(), hostRunning: true, statusAge: null);

        await pairing.ToggleProtectionCommand.ExecuteAsync(null);

        Assert.Contains("code locked by policy", pairing.CommandMessage);
        // IsBusy is cleared again after a refused command.
        Assert.False(pairing.IsBusy);
    }

    [Fact]
    public void LogsFiltersByLevelAndSearchAndFreezes()
    {
        // The export delegate always reports success and the second delegate ignores its argument.
        // Neither is exercised here.
        var logs = new LogsViewModel(() => Task.FromResult(new LogExportResult(true)), _ => { });
        string[] lines = ["10:00:00.000 INFO disk checked", "10:00:01.000 WARN disk low", "10:00:02.000 ERROR net down", "no level here"];
        logs.ApplyLines(lines, hostIsAnswering: true);

        // The warnings level keeps WARN and ERROR lines and drops the INFO line and the line with
        // no level.
        logs.SelectLevelCommand.Execute(LogLevelFilter.Warnings);
        Assert.Equal(string.Join(Environment.NewLine, lines[1], lines[2]), logs.VisibleText);
        // The search ignores case, so "DISK" still finds "disk low", and "ERROR net down" drops
        // out.
        logs.SearchText = "DISK";
        Assert.Equal(lines[1], logs.VisibleText);

        // Frozen, new lines wait behind the shown ones; resuming shows them.
        logs.ToggleFreezeCommand.Execute(null);
        // "10:00:03.000 ERROR disk gone" passes both filters, so it appears only once the freeze
        // is lifted.
        logs.ApplyLines([.. lines, "10:00:03.000 ERROR disk gone"], hostIsAnswering: true);
        Assert.Equal(lines[1], logs.VisibleText);
        logs.ToggleFreezeCommand.Execute(null);
        Assert.Equal(string.Join(Environment.NewLine, lines[1], "10:00:03.000 ERROR disk gone"), logs.VisibleText);
    }

    /// <summary>A startup registration that is never made.</summary>
    private sealed class NoStartup : IStartupRegistration
    {
        public bool IsEnabled => false;

        public bool TryEnable() => false;

        public bool TryDisable() => false;
    }

    /// <summary>
    /// Each view model gets a real settings store at the given path, a sender that returns an empty
    /// response, a callback that does nothing, and the test folder.
    /// </summary>
    private SettingsViewModel Settings(string storePath) => new(
        new NoStartup(),
        new DashboardSettingsStore(storePath),
        _ => Task.FromResult(new DashboardResponse()),
        _ => { },
        dir);

    [Fact]
    public void SettingsConfirmsAToggleAgainstTheReReadStore()
    {
        string path = Path.Combine(dir, "settings.json");
        SettingsViewModel settings = Settings(path);

        // The command flips AnonymousStats from its default of false to true.
        settings.ToggleAnonymousStatsCommand.Execute(null);

        Assert.True(settings.AnonymousStats);
        // A second store over the same path reads the saved value back from disk.
        Assert.True(new DashboardSettingsStore(path).AnonymousStats);
        Assert.False(settings.HasMessage);
    }

    [Fact]
    public void SettingsReportsAFailedSave()
    {
        // The store's folder would have to be created where a file already is.
        string blocker = Path.Combine(dir, "blocker");
        File.WriteAllText(blocker, string.Empty);
        SettingsViewModel settings = Settings(Path.Combine(blocker, "settings.json"));

        // The save fails, so the night theme must stay off and the message must carry the
        // save-failed string.
        settings.SetNightThemeCommand.Execute(true);

        Assert.False(settings.IsNightTheme);
        Assert.Equal(StringTable.Get(StringTable.Keys.SettingsSaveFailed), settings.Message);
    }

    [Fact]
    public async Task ExportWithoutAHostSaysSoAndWritesNothing()
    {
        string exports = Path.Combine(dir, "exports");
        // Nothing listens on the fresh pipe, so the 300 ms timeout ends with no answer.
        var export = new LogExport(new IpcClient(UniquePipe(), TimeSpan.FromMilliseconds(300)), () => ["kept"], exports);

        LogExportResult result = await export.RunAsync();

        Assert.True(result.HostUnavailable);
        Assert.False(result.Succeeded);
        // The exports folder is never created when the host cannot be reached.
        Assert.False(Directory.Exists(exports));
    }

    [Fact]
    public async Task ExportCopiesTheHostsLogFilesOldestFirst()
    {
        string logs = Path.Combine(dir, "logs");
        Directory.CreateDirectory(logs);
        File.WriteAllLines(Path.Combine(logs, "b.log"), ["newer 1"]);
        File.WriteAllLines(Path.Combine(logs, "a.log"), ["older 1", "older 2"]);
        // a.log is written second but backdated two hours, and b.log one hour, so a.log is the
        // oldest and its lines come first.
        File.SetLastWriteTimeUtc(Path.Combine(logs, "a.log"), DateTime.UtcNow.AddHours(-2));
        File.SetLastWriteTimeUtc(Path.Combine(logs, "b.log"), DateTime.UtcNow.AddHours(-1));
        string pipe = UniquePipe();
        await using var host = HostServer.Start(pipe, logDirectory: logs);

        LogExportResult result = await new LogExport(new IpcClient(pipe), () => ["memory"], Path.Combine(dir, "exports")).RunAsync();

        Assert.True(result.Succeeded);
        Assert.False(result.FromMemoryOnly);
        // The two files above and the stand-in's own current log, written last.
        Assert.Equal(3, result.FileCount);
        string[] exported = File.ReadAllLines(result.Path!);
        Assert.Equal(["older 1", "older 2", "newer 1"], exported.Take(3));
        // LineCount counts every line in the exported file, the host's own current log included.
        Assert.Equal(exported.Length, result.LineCount);
    }

    [Fact]
    public async Task ExportSavesTheMemoryTailWhenTheHostNamesNoReadableFile()
    {
        string pipe = UniquePipe();
        // The one-shot server names a log folder that does not exist, so no host file can be read.
        Task answering = AnswerOnceAsync(pipe, new DashboardResponse
        {
            LogFile = new LogFileInfo { Directory = Path.Combine(dir, "missing"), CurrentFile = "host.log" },
        });

        LogExportResult result = await new LogExport(new IpcClient(pipe), () => ["tail 1", "tail 2"], dir).RunAsync();
        // Awaiting the server task surfaces any error it hit while answering.
        await answering;

        Assert.True(result.Succeeded);
        Assert.True(result.FromMemoryOnly);
        Assert.Equal(["tail 1", "tail 2"], File.ReadAllLines(result.Path!));
        Assert.Equal(2, result.LineCount);
    }

    /// <summary>A host that answers one request with a set response.</summary>
    private static async Task AnswerOnceAsync(string pipe, DashboardResponse response)
    {
        await using var server = new NamedPipeServerStream(pipe, PipeDirection.InOut, 1,
            PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
        await server.WaitForConnectionAsync();
        // Requests and responses are length-delimited protobuf messages. The request is read and
        // dropped because the answer is fixed.
        DashboardRequest.Parser.ParseDelimitedFrom(server);
        response.WriteDelimitedTo(server);
        await server.FlushAsync();
    }
}
