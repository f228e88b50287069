/*
 * Runs the dashboard's IpcClient against three kinds of pipe: the host server from the HostStub
 * assembly, no server at all, and a raw named pipe that accepts a connection but never writes. The
 * last two cases expect a null answer within the short timeout, not an exception.
 */
extern alias HostStub;

using System.IO.Pipes;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Services;
using HostServer = HostStub::TordeVan.HostService.HostServer;

namespace TordeVan.Dashboard.Tests;

/// <summary>The dashboard's one request path, against the host stand-in and against no host.</summary>
public class IpcTests
{
    /// <summary>
    /// A fresh pipe name for each test keeps parallel tests from reaching each other's server.
    /// </summary>
    private static string UniquePipe() => "tv-test-" + Guid.NewGuid().ToString("N");

    private static DashboardRequest GetStatus() => new() { GetStatus = new GetStatus() };

    [Fact]
    public async Task ProtectionToggledThroughThePipeReadsBackInTheNextStatus()
    {
        string pipe = UniquePipe();
        await using var host = HostServer.Start(pipe);
        var ipc = new IpcClient(pipe);

        Status before = (await ipc.SendAsync(GetStatus()))!.Status;
        DashboardResponse? answer = await ipc.SendAsync(new DashboardRequest
        {
            SetPairingProtection = new SetPairingProtection { Enabled = !before.PairingProtectionEnabled },
        });
        Status after = (await ipc.SendAsync(GetStatus()))!.Status;

        Assert.True(answer?.Ack?.Ok);
        Assert.Equal(!before.PairingProtectionEnabled, after.PairingProtectionEnabled);
        // Toggling protection must leave the pairing code as it was.
        Assert.Equal(before.PairingCode, after.PairingCode);
    }

    [Fact]
    public async Task NothingListeningIsNoAnswer()
    {
        var ipc = new IpcClient(UniquePipe(), TimeSpan.FromMilliseconds(300));

        Assert.Null(await ipc.SendAsync(GetStatus()));
    }

    [Fact]
    public async Task AHostThatNeverAnswersIsNoAnswerAtTheTimeout()
    {
        string pipe = UniquePipe();
        await using var silent = new NamedPipeServerStream(pipe, PipeDirection.InOut, 1,
            PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
        // The connection is accepted but nothing is ever read or written, so the client's read
        // waits until its timeout.
        _ = silent.WaitForConnectionAsync();

        Task<DashboardResponse?> send = new IpcClient(pipe, TimeSpan.FromMilliseconds(300)).SendAsync(GetStatus());

        // The timeout must also end a read that has already started, not only the connect.
        Assert.Same(send, await Task.WhenAny(send, Task.Delay(TimeSpan.FromSeconds(5))));
        // A timed-out send yields null instead of throwing.
        Assert.Null(await send);
    }
}
