using TordeVan.Dashboard.Services.Updates;

namespace TordeVan.Dashboard;

/// <summary>What this process was started to do.</summary>
public enum AppStart
{
    /// <summary>A plain start.</summary>
    Normal,

    /// <summary>The relaunched copy that installs an update, with no tray.</summary>
    Runner,

    /// <summary>The update preview, beside the real app.</summary>
    Preview,

    /// <summary>The first start after an update was installed.</summary>
    Updated,
}

/// <summary>Reads the kind of start from the update flags.</summary>
public static class AppMode
{
    /// <summary>An install request wins over everything, then the preview, then the
    /// updated-from mark.</summary>
    public static AppStart From(UpdateArgs args) =>
        args.Install is not null ? AppStart.Runner
        : args.Preview ? AppStart.Preview
        : args.UpdatedFrom is not null ? AppStart.Updated
        : AppStart.Normal;
}
