using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>Asks the host whether any connected device is streaming, by the overview's rules.</summary>
public sealed class SessionProbe : ISessionProbe
{
    private readonly IpcClient host;

    public SessionProbe(IpcClient host) => this.host = host;

    /// <returns>False when the host does not answer: with no host there is no session to cut.</returns>
    public async Task<bool> IsAnyDeviceStreamingAsync()
    {
        var status = (await host.SendAsync(new DashboardRequest { GetStatus = new GetStatus() }))?.Status;
        if (status is null)
        {
            return false;
        }

        var cameraSessions = SessionRules.CameraModeSessionCount(status);
        return status.ConnectedDevices.Any(device =>
            SessionRules.IsSessionStreaming(device, status.Camera, cameraSessions));
    }
}
