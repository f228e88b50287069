using System.ComponentModel;
using System.Diagnostics;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// The programs using the virtual camera: the camera's DLLs ship in one folder and load
/// into every program that opens the camera, so a program holding a module from that
/// folder is using it.
/// </summary>
public sealed class CameraUsers : ICameraUsers
{
    private readonly string folder;

    public CameraUsers(string folder) =>
        this.folder = Path.TrimEndingDirectorySeparator(Path.GetFullPath(folder)) + Path.DirectorySeparatorChar;

    /// <summary>
    /// The install puts the app in "TordeVan\App" (see <see cref="UpdateEligibility"/>) and the
    /// camera beside it in "TordeVan\Camera".
    /// </summary>
    public static string CameraFolderFor(string baseDirectory) =>
        Path.Combine(Path.GetDirectoryName(Path.TrimEndingDirectorySeparator(Path.GetFullPath(baseDirectory)))!, "Camera");

    /// <returns>Process names, each once. Processes this one may not read are skipped.</returns>
    public IReadOnlyList<string> Find()
    {
        var names = new List<string>();
        var self = Environment.ProcessId;
        foreach (var process in Process.GetProcesses())
        {
            using (process)
            {
                try
                {
                    if (process.Id != self
                        && process.Modules.Cast<ProcessModule>().Any(module =>
                            module.FileName.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                        && !names.Contains(process.ProcessName))
                    {
                        names.Add(process.ProcessName);
                    }
                }
                // Access denied, or the process ended while it was read.
                catch (Exception e) when (e is Win32Exception or InvalidOperationException or NotSupportedException)
                {
                }
            }
        }

        return names;
    }
}
