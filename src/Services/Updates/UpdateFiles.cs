using System.Text.RegularExpressions;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// Housekeeping for the update folder: old installers and unfinished downloads are
/// removed, an installer newer than the running version is kept.
/// </summary>
public static class UpdateFiles
{
    // The same names the downloader writes, so nothing else in the folder is ever touched.
    private static readonly Regex Installer = new(@"^TordeVan-(\d{1,6}\.\d{1,6}\.\d{1,6})\.msi(\.part)?$", RegexOptions.IgnoreCase);

    /// <summary>
    /// The runner folder to clear on a launch that neither follows an update nor carries
    /// a hand-back; null otherwise.
    /// </summary>
    public static string? RunnerFolderFor(UpdateArgs args, string runnerDirectory) =>
        args.UpdatedFrom is null && !args.HandedBack.HasValue ? runnerDirectory : null;

    /// <summary>
    /// Removes the runner folder when one is given, then every installer in
    /// <paramref name="directory"/> that is unfinished or not newer than
    /// <paramref name="installed"/>.
    /// </summary>
    public static void CleanUp(string directory, string? runnerDirectory, Version installed)
    {
        // A failure here is not fatal; the next launch tries again.
        try
        {
            // Errors here are swallowed, so the installer sweep below still runs.
            if (runnerDirectory is not null && Directory.Exists(runnerDirectory))
            {
                Directory.Delete(runnerDirectory, recursive: true);
            }
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
        }

        // No folder means nothing has been downloaded yet.
        if (!Directory.Exists(directory))
        {
            return;
        }

        // Top level only. Subfolders are never entered.
        foreach (var path in Directory.EnumerateFiles(directory))
        {
            // Group 1 is the version, and group 2 is present only for a ".part" file.
            var match = Installer.Match(Path.GetFileName(path));
            if (!match.Success)
            {
                continue; // Not one of ours to delete.
            }

            // An unfinished download always goes; a finished one only when it is not
            // newer than what is installed.
            if (!match.Groups[2].Success && Version.Parse(match.Groups[1].Value) > installed)
            {
                // E.g. with 2.4.1 installed: "TordeVan-2.5.0.msi" stays, while
                // "TordeVan-2.4.1.msi" and "TordeVan-2.5.0.msi.part" go. Comparison is numeric, so
                // 2.10.0 is newer than 2.9.0.
                continue;
            }

            try
            {
                File.Delete(path);
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                // Not fatal, and not retried here: the next sweep starts again from the listing.
            }
        }
    }
}
