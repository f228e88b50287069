// Part of the stand-in for the TordeVan host service: a plain stand-in, not the real service
// (no virtual display driver, no virtual camera, no phone streams). It serves the dashboard's
// named pipe with the same messages and answers from its own state.

using System.IO.Pipes;
using Google.Protobuf;
using TordeVan.Dashboard.Ipc;

namespace TordeVan.HostService;

/// <summary>
/// Serves the dashboard's pipe until disposed: one length-delimited request and one
/// length-delimited response per connection, many connections at once.
/// </summary>
public sealed class HostServer : IAsyncDisposable
{
    private readonly string pipeName;
    private readonly HostState state;
    private readonly HostLog log;
    private readonly CancellationTokenSource stop = new();
    private readonly Task accepting;
    private readonly Task previewing;

    private HostServer(string pipeName, HostState state, HostLog log)
    {
        this.pipeName = pipeName;
        this.state = state;
        this.log = log;
        // The first instance exists before Start returns, so a client may connect at once.
        accepting = AcceptAsync(OpenPipe());
        previewing = PreviewMemory.RunAsync(state, log, stop.Token);
    }

    /// <param name="pipeName">The pipe to serve.</param>
    /// <param name="phonesFile">The phones to report; null for phones.json beside the program.</param>
    /// <param name="logDirectory">Where the log file goes; null for the temp folder's TordeVan\logs.</param>
    public static HostServer Start(string pipeName, string? phonesFile = null, string? logDirectory = null)
    {
        var log = new HostLog(logDirectory ?? Path.Combine(Path.GetTempPath(), "TordeVan", "logs"));
        var phones = Phone.Read(phonesFile ?? Path.Combine(AppContext.BaseDirectory, "phones.json"));
        log.Write("INFO", $"Host stand-in {HostState.HostVersion} serving pipe {pipeName} with {phones.Count} phone(s)");
        return new HostServer(pipeName, new HostState(phones), log);
    }

    public async ValueTask DisposeAsync()
    {
        await stop.CancelAsync();
        await accepting;
        await previewing;
        stop.Dispose();
        log.Write("INFO", "Host stand-in stopped");
    }

    private NamedPipeServerStream OpenPipe() => new(pipeName, PipeDirection.InOut,
        NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);

    private async Task AcceptAsync(NamedPipeServerStream pipe)
    {
        while (true)
        {
            try
            {
                await pipe.WaitForConnectionAsync(stop.Token);
                NamedPipeServerStream connected = pipe;
                _ = Task.Run(() => Serve(connected));
            }
            catch (OperationCanceledException)
            {
                await pipe.DisposeAsync();
                return;
            }
            catch (IOException exception)
            {
                // A client that came and went before it was accepted.
                log.Write("WARN", $"Connection failed: {exception.Message}");
                await pipe.DisposeAsync();
            }
            pipe = OpenPipe();
        }
    }

    private void Serve(NamedPipeServerStream pipe)
    {
        using (pipe)
        {
            try
            {
                DashboardResponse response = Answer(DashboardRequest.Parser.ParseDelimitedFrom(pipe));
                response.WriteDelimitedTo(pipe);
                pipe.Flush();
                if (OperatingSystem.IsWindows())
                {
                    // Closing before the client has read would drop the answer on Windows.
                    pipe.WaitForPipeDrain();
                }
            }
            catch (Exception exception) when (exception is IOException or InvalidProtocolBufferException)
            {
                log.Write("WARN", $"Connection broke: {exception.Message}");
            }
        }
    }

    private DashboardResponse Answer(DashboardRequest request)
    {
        DashboardRequest.RequestOneofCase kind = request.RequestCase;
        // The polled requests are routine; the ones that change something are worth an INFO.
        log.Write(kind is DashboardRequest.RequestOneofCase.GetStatus or DashboardRequest.RequestOneofCase.GetLogTail
            or DashboardRequest.RequestOneofCase.GetLogFile or DashboardRequest.RequestOneofCase.GetCameraFieldThumbnail
            ? "DEBUG" : "INFO", $"Request {request}");
        switch (kind)
        {
            case DashboardRequest.RequestOneofCase.GetStatus:
                return new DashboardResponse { Status = state.Status() };
            case DashboardRequest.RequestOneofCase.SetPairingProtection:
                state.SetPairingProtection(request.SetPairingProtection.Enabled);
                return Ack(null);
            case DashboardRequest.RequestOneofCase.RegeneratePairingCode:
                state.RegeneratePairingCode();
                return Ack(null);
            case DashboardRequest.RequestOneofCase.ForgetAllDevices:
                state.ForgetAllDevices();
                return Ack(null);
            case DashboardRequest.RequestOneofCase.GetLogTail:
                return new DashboardResponse { LogTail = log.Tail(request.GetLogTail.MaxLines) };
            case DashboardRequest.RequestOneofCase.GetLogFile:
                return new DashboardResponse { LogFile = new LogFileInfo { Directory = log.Folder, CurrentFile = log.FileName } };
            case DashboardRequest.RequestOneofCase.SetCameraSettings:
                return Ack(state.SetCameraSettings(request.SetCameraSettings.Settings ?? new CameraSettings()));
            case DashboardRequest.RequestOneofCase.SetCameraPreview:
                return Ack(state.SetCameraPreview(request.SetCameraPreview.Enabled));
            case DashboardRequest.RequestOneofCase.SetCameraMirror:
                return Ack(state.SetCameraMirror(request.SetCameraMirror.Enabled));
            case DashboardRequest.RequestOneofCase.SetCameraStandby:
                // The settings page reads the applied value back from the whole Status.
                state.SetCameraStandby(request.SetCameraStandby.Animated);
                return new DashboardResponse { Status = state.Status() };
            case DashboardRequest.RequestOneofCase.GetCameraFieldThumbnail:
                // Only while the preview lease holds; otherwise an empty picture.
                return new DashboardResponse
                {
                    CameraFieldThumbnail = state.Picture() is { } picture
                        ? new CameraFieldThumbnail { Jpeg = ByteString.CopyFrom(FieldPicture.Jpeg(picture)) }
                        : new CameraFieldThumbnail(),
                };
            default:
                return Ack("Unknown or empty request.");
        }
    }

    /// <param name="refusal">Null for ok, else why the request was refused.</param>
    private DashboardResponse Ack(string? refusal)
    {
        if (refusal is not null)
        {
            log.Write("WARN", $"Refused: {refusal}");
        }
        return new DashboardResponse { Ack = new Ack { Ok = refusal is null, Message = refusal ?? string.Empty } };
    }
}
