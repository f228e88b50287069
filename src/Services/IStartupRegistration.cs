namespace TordeVan.Dashboard.Services;

/// <summary>Whether the dashboard starts when the user signs in to Windows.</summary>
public interface IStartupRegistration
{
    bool IsEnabled { get; }

    /// <returns>True when the registration was written.</returns>
    bool TryEnable();

    /// <returns>True when the registration was removed.</returns>
    bool TryDisable();
}
