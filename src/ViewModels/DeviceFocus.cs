namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// Keeps the device list and the display area on the stream focused in the shell.
/// </summary>
public static class DeviceFocus
{
    public static void Follow(
        ShellViewModel shell,
        DevicesViewModel devices,
        DisplayViewModel display)
    {
        // Devices are focused before the display on every change of the focused stream.
        shell.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(ShellViewModel.FocusedStreamId))
            {
                devices.Focus(shell.FocusedStreamId);
                display.Focus(shell.FocusedStreamId);
            }
        };
    }
}
