using TordeVan.Dashboard.Ipc;

namespace TordeVan.Dashboard.Services;

/// <summary>How one log export ended; the logs page words its message from these.</summary>
/// <param name="Succeeded">An export file was written.</param>
/// <param name="HostUnavailable">The host did not answer, so nothing was written.</param>
/// <param name="FromMemoryOnly">The host named no readable log file; the in-memory tail was saved instead.</param>
/// <param name="LineCount">Lines written to the export file.</param>
/// <param name="FileCount">Host log files copied into it.</param>
/// <param name="Path">The export file, when one was written.</param>
/// <param name="Error">Why the export failed, when it did.</param>
public sealed record LogExportResult(
    bool Succeeded,
    bool HostUnavailable = false,
    bool FromMemoryOnly = false,
    int LineCount = 0,
    int FileCount = 0,
    string? Path = null,
    string? Error = null);

/// <summary>
/// Gathers the host's log files into one text file the user can find and send.
/// </summary>
public sealed class LogExport
{
    private readonly IpcClient host;
    private readonly Func<IReadOnlyList<string>> memoryTail;
    private readonly string exportDirectory;

    /// <param name="host">Asked where its log files are.</param>
    /// <param name="memoryTail">The lines the dashboard already holds, saved when the host names no file.</param>
    /// <param name="exportDirectory">Where the export file goes; created when missing.</param>
    public LogExport(IpcClient host, Func<IReadOnlyList<string>> memoryTail, string exportDirectory)
    {
        this.host = host;
        this.memoryTail = memoryTail;
        this.exportDirectory = exportDirectory;
    }

    /// <summary>The user's Documents\TordeVan.</summary>
    public static string DefaultDirectory => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "TordeVan");

    /// <summary>Where the host service writes its logs by convention, when it cannot be asked.</summary>
    public static string FallbackLogDirectory => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TordeVan", "logs");

    /// <summary>Asks the host for its log folder and writes the export; file errors come back in the
    /// result rather than as exceptions.</summary>
    public async Task<LogExportResult> RunAsync()
    {
        var response = await host.SendAsync(new DashboardRequest { GetLogFile = new GetLogFile() });
        if (response is null)
        {
            return new LogExportResult(false, HostUnavailable: true);
        }

        try
        {
            var files = LogFiles(response.LogFile);
            Directory.CreateDirectory(exportDirectory);
            var path = Path.Combine(exportDirectory, $"TordeVan-logs-{DateTime.Now:yyyyMMdd-HHmmss}.txt");
            if (files.Count == 0)
            {
                var tail = memoryTail();
                await File.WriteAllLinesAsync(path, tail);
                return new LogExportResult(true, FromMemoryOnly: true, LineCount: tail.Count, Path: path);
            }

            var lineCount = 0;
            await using (var writer = new StreamWriter(path))
            {
                foreach (var file in files)
                {
                    // The host keeps its current file open for writing, so reading must share that.
                    using var reader = new StreamReader(new FileStream(
                        file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete));
                    while (await reader.ReadLineAsync() is { } line)
                    {
                        await writer.WriteLineAsync(line);
                        lineCount++;
                    }
                }
            }

            return new LogExportResult(true, LineCount: lineCount, FileCount: files.Count, Path: path);
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
            return new LogExportResult(false, Error: exception.Message);
        }
    }

    /// <summary>
    /// The named folder's *.log files and the current file, oldest first. A missing or unlistable
    /// folder names none, which sends the export to the in-memory tail.
    /// </summary>
    private static List<string> LogFiles(LogFileInfo? info)
    {
        if (info is null || !Directory.Exists(info.Directory))
        {
            return [];
        }

        try
        {
            IEnumerable<string> files = Directory.GetFiles(info.Directory, "*.log");
            // The current file may be named as a full path or relative to the folder, and may not end in .log.
            var current = Path.Combine(info.Directory, info.CurrentFile);
            if (info.CurrentFile.Length > 0 && File.Exists(current))
            {
                files = files.Append(current);
            }

            return files
                .Select(Path.GetFullPath)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(File.GetLastWriteTimeUtc)
                .ToList();
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
            return [];
        }
    }
}
