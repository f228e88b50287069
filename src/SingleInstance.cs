using System.Runtime.InteropServices;

namespace TordeVan.Dashboard;

/// <summary>
/// One copy at a time: the first copy owns a named mutex and listens on a named event that a
/// later copy sets to bring it forward.
/// </summary>
public sealed class SingleInstance : IDisposable
{
    private readonly Mutex mutex;
    private readonly EventWaitHandle activate;
    private readonly RegisteredWaitHandle listening;

    private SingleInstance(Mutex mutex, EventWaitHandle activate)
    {
        this.mutex = mutex;
        this.activate = activate;
        // Raised on a pool thread; the subscriber marshals to its own.
        listening = ThreadPool.RegisterWaitForSingleObject(activate,
            (_, _) => ActivationRequested?.Invoke(this, EventArgs.Empty), null, Timeout.Infinite, executeOnlyOnce: false);
    }

    /// <summary>Another copy asked this one to show itself.</summary>
    public event EventHandler? ActivationRequested;

    /// <returns>The claim, or null when another copy already holds <paramref name="name"/>.</returns>
    public static SingleInstance? TryClaim(string name)
    {
        var mutex = new Mutex(initiallyOwned: true, name, out var createdNew);
        if (!createdNew)
        {
            mutex.Dispose();
            return null;
        }

        return new SingleInstance(mutex, new EventWaitHandle(false, EventResetMode.AutoReset, ActivateName(name)));
    }

    /// <summary>Asks the copy holding <paramref name="name"/> to show itself; nothing when none listens.</summary>
    public static void SignalFirst(string name)
    {
        if (EventWaitHandle.TryOpenExisting(ActivateName(name), out var handle))
        {
            using (handle)
            {
                // This copy was just launched and may take the foreground; it passes that right on,
                // or Windows would not let the first copy come forward.
                if (OperatingSystem.IsWindows())
                {
                    AllowSetForegroundWindow(AnyProcess);
                }

                handle.Set();
            }
        }
    }

    public void Dispose()
    {
        listening.Unregister(null);
        activate.Dispose();
        mutex.ReleaseMutex();
        mutex.Dispose();
    }

    private static string ActivateName(string name) => name + ".Activate";

    private const int AnyProcess = -1;

    [DllImport("user32.dll", ExactSpelling = true)]
    private static extern bool AllowSetForegroundWindow(int processId);
}
