using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Tests;

/// <summary>The rules the status pages rest on: when a session streams, and which log lines show.</summary>
public class RulesTests
{
    private static CameraStatus Delivering(uint msSinceLastFrame) => new()
    {
        VirtualCameraRegistered = true,
        DecoderReady = true,
        FramesDelivered = 10,
        MsSinceLastFrame = msSinceLastFrame,
    };

    [Theory]
    [InlineData(2000u, true)]
    [InlineData(2001u, false)]
    public void CameraDeliveryThresholdIsInclusive(uint msSinceLastFrame, bool delivering) =>
        Assert.Equal(delivering, SessionRules.IsCameraDelivering(Delivering(msSinceLastFrame)));

    [Theory]
    // Pro-Cam is proven only by the camera, and only while one session claims it.
    [InlineData(2u, false, 1, true)]
    [InlineData(2u, true, 2, false)]
    // Both modes: the host's flag or the camera.
    [InlineData(3u, false, 1, true)]
    [InlineData(3u, true, 2, true)]
    [InlineData(3u, false, 2, false)]
    // Display only, unreported and unknown modes trust the host's flag alone.
    [InlineData(1u, false, 1, false)]
    [InlineData(0u, true, 2, true)]
    public void StreamingFollowsTheClientMode(uint clientMode, bool hostSaysStreaming, int cameraModeSessions, bool streaming)
    {
        var device = new ConnectedDevice { ClientMode = clientMode, Streaming = hostSaysStreaming };

        Assert.Equal(streaming, SessionRules.IsSessionStreaming(device, Delivering(100), cameraModeSessions));
    }

    [Fact]
    public void TwoCameraModeSessionsAreCounted()
    {
        var status = new Status();
        status.ConnectedDevices.Add([
            new ConnectedDevice { ClientMode = 2 },
            new ConnectedDevice { ClientMode = 3 },
            new ConnectedDevice { ClientMode = 1 },
        ]);

        Assert.Equal(2, SessionRules.CameraModeSessionCount(status));
    }

    [Theory]
    // Levels rise with severity: a filter lets its level and everything above through.
    [InlineData("12:00:00.000 DEBUG tick", LogLevelFilter.Info, "", false)]
    [InlineData("12:00:00.000 WARN disk low", LogLevelFilter.Info, "", true)]
    [InlineData("12:00:00.000 INFO disk ok", LogLevelFilter.Warnings, "", false)]
    [InlineData("12:00:00.000 ERROR disk full", LogLevelFilter.Warnings, "", true)]
    [InlineData("12:00:00.000 WARN disk low", LogLevelFilter.Errors, "", false)]
    // The level is the field after the time, not a level word later in the message.
    [InlineData("12:00:00.000 INFO retried after ERROR", LogLevelFilter.Errors, "", false)]
    // A line whose level cannot be read hides under a filter and shows under All.
    [InlineData("stack frame at Main()", LogLevelFilter.Info, "", false)]
    [InlineData("stack frame at Main()", LogLevelFilter.All, "", true)]
    // The search narrows even under All, ignores case, and blank means none.
    [InlineData("12:00:00.000 ERROR disk full", LogLevelFilter.All, "network", false)]
    [InlineData("12:00:00.000 ERROR disk full", LogLevelFilter.Errors, "DISK", true)]
    [InlineData("12:00:00.000 ERROR disk full", LogLevelFilter.Errors, "   ", true)]
    public void LogLinePassesTheFilter(string line, LogLevelFilter filter, string search, bool passes) =>
        Assert.Equal(passes, LogFilter.Passes(line, filter, search));
}
