using System.Diagnostics;

namespace TordeVan.Dashboard.Services;

/// <summary>Shows files and folders in Windows Explorer.</summary>
public static class Explorer
{
    /// <summary>Opens the file's folder with the file selected.</summary>
    public static void Reveal(string path) =>
        // Two arguments: explorer splits its command line on commas, so "/select," and a quoted
        // path read as the switch and its object even when the path has spaces.
        Start("/select,", path);

    /// <summary>Opens the folder.</summary>
    public static void OpenFolder(string folder) => Start(folder);

    private static void Start(params string[] arguments)
    {
        var start = new ProcessStartInfo("explorer.exe") { UseShellExecute = false };
        foreach (var argument in arguments)
        {
            start.ArgumentList.Add(argument);
        }

        Process.Start(start)?.Dispose();
    }
}
