// Part of the stand-in for the TordeVan host service: a plain stand-in, not the real service.
// Its own log file, in the "HH:mm:ss.fff LEVEL message" form the dashboard's log page reads.

using System.Globalization;
using TordeVan.Dashboard.Ipc;

namespace TordeVan.HostService;

/// <summary>Appends lines to one file in the log directory and reads its tail back.</summary>
internal sealed class HostLog
{
    private readonly object gate = new();
    private readonly string path;

    public HostLog(string folder)
    {
        Directory.CreateDirectory(folder);
        Folder = folder;
        FileName = $"host-{DateTime.Now:yyyyMMdd}.log";
        path = Path.Combine(folder, FileName);
    }

    public string Folder { get; }

    public string FileName { get; }

    /// <param name="level">TRACE, DEBUG, INFO, WARN or ERROR.</param>
    public void Write(string level, string message)
    {
        string line = $"{DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture)} {level} {message}{Environment.NewLine}";
        lock (gate)
        {
            // Opened per line and shared, so several stand-ins (tests) can append to one file.
            using var file = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
            file.Write(System.Text.Encoding.UTF8.GetBytes(line));
        }
    }

    /// <summary>The last <paramref name="maxLines"/> lines of the file; all of them when 0.</summary>
    public LogTail Tail(uint maxLines)
    {
        var lines = new List<string>();
        lock (gate)
        {
            using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete));
            while (reader.ReadLine() is { } line)
            {
                lines.Add(line);
            }
        }
        var tail = new LogTail();
        tail.Lines.Add(maxLines == 0 ? lines : lines.TakeLast((int)Math.Min(maxLines, (uint)lines.Count)));
        return tail;
    }
}
