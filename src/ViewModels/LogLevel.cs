namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// A log line's severity. The values rise with severity: <see cref="LogFilter"/> compares them.
/// </summary>
public enum LogLevel
{
    Trace,
    Debug,
    Info,
    Warn,
    Error,
}

/// <summary>The logs page's level choice: everything, or a minimum severity.</summary>
public enum LogLevelFilter
{
    All,
    Info,
    Warnings,
    Errors,
}
