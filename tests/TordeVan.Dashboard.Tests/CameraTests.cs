/*
 * Exercises the camera features: settings sent through the studio host and echoed back over IPC,
 * the draft helpers that seed manual exposure and snap shutter values, the light-temperature
 * marks, pan and zoom framing math, the per-phone preset store and the diagnostics view model. The
 * IPC test runs the host server from the assembly referenced under the HostStub alias on a unique
 * pipe, so the status before and after a send comes from a live exchange. The remaining tests call
 * static helpers or plain objects with hand-built phone states and statuses.
 */
extern alias HostStub;

using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.Services.Camera;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Tests;

public sealed class CameraTests : IDisposable
{
    /// <summary>
    /// Each test instance gets its own folder under the temp path. Only tests that write presets
    /// create it, so Dispose checks that it exists first.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "tv-camera-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        if (Directory.Exists(dir))
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public async Task SettingsSentThroughTheStudioHostComeBackInTheNextStatus()
    {
        string pipe = "tv-test-" + Guid.NewGuid().ToString("N");
        await using var server = HostStub::TordeVan.HostService.HostServer.Start(pipe);
        var ipc = new IpcClient(pipe);
        CameraPhoneState state = (await StatusAsync(ipc)).CameraControl.State;

        // The draft starts from the phone's reported state and is switched to manual exposure
        // before ISO and zoom are overwritten, so the host receives a complete settings object.
        CameraSettings settings = CameraSettingsDraft.ManualExposure(CameraSettingsDraft.FromState(state), state);
        settings.Iso = 800;
        settings.FramingZoom = 2;
        await new CameraStudioHost(ipc).SendSettingsAsync(settings);

        CameraControl control = (await StatusAsync(ipc)).CameraControl;
        // The next status must carry the settings exactly as sent, and a phone state updated to
        // match them.
        Assert.Equal(settings, control.Sent);
        Assert.False(control.State.AutoExposure);
        Assert.Equal(800f, control.State.Iso);
        Assert.Equal(2f, control.State.FramingZoom);
    }

    [Fact]
    public void ManualExposureSeedsFromWhatThePhoneReports()
    {
        CameraPhoneState state = Phone();
        CameraSettings draft = CameraSettingsDraft.FromState(state);
        draft.Iso = 50;
        draft.ShutterDurationUs = 1;

        // Phone() reports ISO 400 and 16,667 µs, so the draft's 50 and 1 must be replaced by those
        // values in place, on the same object.
        CameraSettings manual = CameraSettingsDraft.ManualExposure(draft, state);

        Assert.Same(draft, manual);
        Assert.False(manual.AutoExposure);
        Assert.Equal(400f, manual.Iso);
        Assert.Equal(16_667ul, manual.ShutterDurationUs);
        // The other groups are left as they were.
        Assert.True(manual.AutoWhiteBalance);
    }

    [Fact]
    public void ShutterStepsStayInsideThePhonesRange()
    {
        IReadOnlyList<ulong> steps = CameraSettingsDraft.ShutterSteps(Phone());

        Assert.NotEmpty(steps);
        Assert.All(steps, step => Assert.InRange(step, 1_000ul, 40_000ul));
        // Order() sorts ascending, so this checks that the steps already come smallest first.
        Assert.Equal(steps.Order(), steps);
        Assert.Contains(20_000ul, steps); // 1/50 s, flicker-free under 50 Hz light
    }

    /// <summary>
    /// NearestStep returns an index into the list. 2,900 is 900 from 2,000 and 1,100 from 4,000,
    /// giving index 1. 3,100 reverses those distances, giving index 2. 0 is nearest 1,000, at index
    /// 0.
    /// </summary>
    [Theory]
    [InlineData(0ul, 0)]
    [InlineData(2_900ul, 1)]
    [InlineData(3_100ul, 2)]
    public void NearestStepPicksTheClosestDuration(ulong value, int expected) =>
        Assert.Equal(expected, CameraSettingsDraft.NearestStep([1_000ul, 2_000ul, 4_000ul], value));

    [Fact]
    public void LightMarksAreOnlyThoseInsideTheRange()
    {
        // The range 2,500 to 6,000 K keeps only the marks inside it, and 5,600 is flagged as
        // current because it equals the value passed in.
        IReadOnlyList<TemperatureMark> marks = LightMarks.For(2500, 6000, 5600);

        Assert.Equal(new[] { 3200, 4000, 5600 }, marks.Select(mark => mark.Kelvin));
        Assert.All(marks, mark => Assert.InRange(mark.Fraction, 0, 1));
        Assert.Equal(new[] { false, false, true }, marks.Select(mark => mark.IsCurrent));
        // A range with no width yields no marks.
        Assert.Empty(LightMarks.For(5000, 5000, 5000));
    }

    [Fact]
    public void WheelZoomKeepsThePointUnderThePointer()
    {
        const double windowX = 0.9, windowY = 0.1;
        var before = new Framing(1.5, 0.5, 0.5);
        // Zoom 1.5 times 1.25 gives 1.875, which is under the limit of 4. The checked invariant is
        // center + (pointer - 0.5) / zoom. For x that is 0.5 + 0.4 / 1.5 ≈ 0.767 before, so the
        // new center must be about 0.767 - 0.4 / 1.875 ≈ 0.553.
        Framing after = CameraFraming.ZoomAt(before, 1.25, windowX, windowY, 4);

        Assert.Equal(1.875, after.Zoom, 9);
        Assert.Equal(before.CenterX + (windowX - 0.5) / before.Zoom, after.CenterX + (windowX - 0.5) / after.Zoom, 9);
        Assert.Equal(before.CenterY + (windowY - 0.5) / before.Zoom, after.CenterY + (windowY - 0.5) / after.Zoom, 9);
    }

    [Fact]
    public void FramingIsClampedAtTheEdges()
    {
        // Zoom 10 is cut to the limit of 4. At zoom 4 the visible window is a quarter of the field
        // wide, so its center stays between 0.125 and 0.875.
        Assert.Equal(new Framing(4, 0.125, 0.875), CameraFraming.Clamp(new Framing(10, -1, 2), 4));
        // Dragging far right at zoom 2 stops with the window against the field's left edge.
        Assert.Equal(0.25, CameraFraming.PanBy(new Framing(2, 0.5, 0.5), 5, 0).CenterX, 9);
        // The zoom limit below 1 still leaves the whole field.
        Assert.Equal(Framing.Wide, CameraFraming.Clamp(new Framing(3, 0.9, 0.1), 0.5));
    }

    [Fact]
    public void PresetStoreRefusesTheTenthPreset()
    {
        var store = new CameraPresetStore(Path.Combine(dir, "presets.json"));
        // Fills the phone's list to exactly MaxPerPhone. The next add is refused and the count
        // stays at the limit, while a different phone key keeps its own separate list.
        for (int i = 0; i < CameraPresetStore.MaxPerPhone; i++)
        {
            Assert.True(store.TryAdd("phone", new CameraPreset("wide", 1 + i, 0.5, 0.5)));
        }

        Assert.False(store.TryAdd("phone", new CameraPreset("wide", 3, 0.5, 0.5)));
        Assert.Equal(CameraPresetStore.MaxPerPhone, store.For("phone").Count);
        Assert.True(store.TryAdd("other", new CameraPreset("wide", 3, 0.5, 0.5)));
    }

    [Fact]
    public void RenamingAPresetKeepsItsFraming()
    {
        var store = new CameraPresetStore(Path.Combine(dir, "presets.json"));
        var preset = new CameraPreset("tele", 2.5, 0.3, 0.7, "Desk", [1, 2, 3]);
        store.TryAdd("phone", preset);

        // Index 0 is the only preset. Index 1 is past the end, and the last assertion expects that
        // rename to return false.
        Assert.True(store.TryRename("phone", 0, "Whiteboard"));

        CameraPreset renamed = Assert.Single(store.For("phone"));
        Assert.Equal("Whiteboard", renamed.Name);
        Assert.Equal((preset.LensId, preset.Zoom, preset.CenterX, preset.CenterY),
            (renamed.LensId, renamed.Zoom, renamed.CenterX, renamed.CenterY));
        Assert.Equal(preset.Snapshot, renamed.Snapshot);
        Assert.False(store.TryRename("phone", 1, "Nowhere"));
    }

    [Fact]
    public void ACorruptPresetFileReadsEmpty()
    {
        string path = Path.Combine(dir, "presets.json");
        Directory.CreateDirectory(dir);
        // The file is written by hand with text that is not valid JSON.
        File.WriteAllText(path, "{ not json");
        var store = new CameraPresetStore(path);

        Assert.Empty(store.For("phone"));
        // The next save replaces the broken file.
        Assert.True(store.TryAdd("phone", new CameraPreset("wide", 1, 0.5, 0.5)));
        // A new store over the same path reads the saved preset back, which shows the rewritten
        // file parses.
        Assert.Single(new CameraPresetStore(path).For("phone"));
    }

    /// <summary>
    /// An equal size passes through unchanged. The same 16:9 shape at a smaller size is scaled. A
    /// portrait source in a landscape output gets bars.
    /// </summary>
    [Theory]
    [InlineData(1920u, 1080u, 1920u, 1080u, "Camera.Fit.PassThrough")]
    [InlineData(1920u, 1080u, 1280u, 720u, "Camera.Fit.Scaled")]
    [InlineData(1080u, 1920u, 1280u, 720u, "Camera.Fit.Bars")]
    public void DiagnosticsNameHowTheSourceFitsTheOutput(uint sourceWidth, uint sourceHeight,
        uint outputWidth, uint outputHeight, string fitKey)
    {
        var diagnostics = new CameraViewModel();
        // Every other stage is reported healthy, with frames delivered, so only the fit text
        // varies between cases.
        diagnostics.Apply(Status(new CameraStatus
        {
            VirtualCameraRegistered = true, DecoderReady = true, FrameMailboxReady = true, FramesDelivered = 10,
            SourceWidth = sourceWidth, SourceHeight = sourceHeight,
            OutputWidth = outputWidth, OutputHeight = outputHeight,
        }), true, null);

        Assert.Equal(StringTable.Get(fitKey), diagnostics.FitText);
    }

    [Fact]
    public void DiagnosticsFlagEachFailingStageAndClearWhenTheCameraIsUnknown()
    {
        var diagnostics = new CameraViewModel();
        diagnostics.Apply(Status(new CameraStatus
        {
            VirtualCameraRegistered = false, DecoderReady = true, FrameMailboxReady = false,
        }), true, null);

        // Only the two stages reported false are flagged, because the decoder reported ready.
        Assert.Equal((true, false, true),
            (diagnostics.IsRegisteredProblem, diagnostics.IsDecoderProblem, diagnostics.IsMailboxProblem));
        Assert.True(diagnostics.IsInError);

        // A status with no camera section clears every flag.
        diagnostics.Apply(new Status(), true, null);

        Assert.Equal((false, false, false),
            (diagnostics.IsRegisteredProblem, diagnostics.IsDecoderProblem, diagnostics.IsMailboxProblem));
    }

    private static async Task<Status> StatusAsync(IpcClient ipc)
    {
        DashboardResponse? response = await ipc.SendAsync(new DashboardRequest { GetStatus = new GetStatus() });
        // IsType fails the test when there was no response or when the response held no status.
        return Assert.IsType<Status>(response?.Status);
    }

    private static Status Status(CameraStatus camera) => new() { Camera = camera };

    /// <summary>A phone reporting automatic exposure at ISO 400 and 1/60 s.</summary>
    private static CameraPhoneState Phone() => new()
    {
        ActiveLensId = "wide",
        MinIso = 50, MaxIso = 3200, Iso = 400,
        MinShutterDurationUs = 1_000, MaxShutterDurationUs = 40_000, ShutterDurationUs = 16_667,
        AutoExposure = true, AutoWhiteBalance = true, AutoFocus = true,
        MinColorTempK = 2500, MaxColorTempK = 8000, ColorTempK = 5200,
    };
}
