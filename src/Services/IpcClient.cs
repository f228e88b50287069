using System.IO.Pipes;
using Google.Protobuf;
using TordeVan.Dashboard.Ipc;

namespace TordeVan.Dashboard.Services;

/// <summary>
/// The one way the dashboard talks to the host service: one request and one response over
/// the host's named pipe, each length-delimited. Every failure is "no answer".
/// </summary>
public sealed class IpcClient
{
    /// <summary>The pipe the host service serves.</summary>
    public const string DefaultPipeName = "TordeVan.Host.Dashboard";

    private readonly string pipeName;
    private readonly TimeSpan timeout;

    public IpcClient(string pipeName = DefaultPipeName, TimeSpan? timeout = null)
    {
        this.pipeName = pipeName;
        this.timeout = timeout ?? TimeSpan.FromSeconds(3);
    }

    /// <returns>The host's answer, or null when none came: no pipe, a timeout or a broken
    /// stream.</returns>
    public async Task<DashboardResponse?> SendAsync(DashboardRequest request)
    {
        using var limit = new CancellationTokenSource(timeout);
        try
        {
            await using var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            await pipe.ConnectAsync(limit.Token);
            request.WriteDelimitedTo(pipe);
            await pipe.FlushAsync(limit.Token);
            // The parser reads synchronously: off the caller's thread, and abandoned at the timeout
            // (a token given to Task.Run alone only stops a task that has not started yet).
            return await Task.Run(() => DashboardResponse.Parser.ParseDelimitedFrom(pipe)).WaitAsync(limit.Token);
        }
        catch (Exception exception) when (exception is IOException or OperationCanceledException
            or TimeoutException or InvalidProtocolBufferException or UnauthorizedAccessException)
        {
            return null;
        }
    }
}
