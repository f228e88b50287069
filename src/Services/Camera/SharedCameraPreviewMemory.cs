using System.IO.MemoryMappedFiles;

namespace TordeVan.Dashboard.Services.Camera;

/// <summary>
/// The named shared memory the host writes the camera preview into, opened on first use. Until
/// the host has created it, and on systems without named mappings, there is nothing to read.
/// The layout is <see cref="CameraPreviewReader"/>'s.
/// </summary>
public sealed class SharedCameraPreviewMemory
{
    /// <summary>A host that is not running yet is looked for again at most this often.</summary>
    private static readonly TimeSpan RetryInterval = TimeSpan.FromSeconds(1);

    private readonly string name;
    private MemoryMappedFile? map;
    private MemoryMappedViewAccessor? view;
    private DateTime nextTryAt;

    public SharedCameraPreviewMemory(string name) => this.name = name;

    /// <summary>The mapping's view, or null while there is none to read.</summary>
    internal MemoryMappedViewAccessor? View()
    {
        if (view != null || !OperatingSystem.IsWindows() || DateTime.UtcNow < nextTryAt)
        {
            return view;
        }
        nextTryAt = DateTime.UtcNow + RetryInterval;
        try
        {
            // The mapping is kept open from here on; it is reused across host restarts because
            // the host opens it by the same name while this handle holds it.
            map = MemoryMappedFile.OpenExisting(name, MemoryMappedFileRights.Read);
            view = map.CreateViewAccessor(0, 0, MemoryMappedFileAccess.Read);
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
            // FileNotFoundException (an IOException) is the host not having written yet.
        }
        return view;
    }
}
