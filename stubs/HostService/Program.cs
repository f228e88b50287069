// Part of the stand-in for the TordeVan host service: a plain stand-in, not the real service.
// Usage: dotnet run --project stubs/HostService [-- --pipe NAME --phones FILE --logs DIR]

using TordeVan.HostService;

// The same name as the dashboard's IpcClient.DefaultPipeName.
string pipe = "TordeVan.Host.Dashboard";
string? phones = null;
string? logs = null;
for (int i = 0; i < args.Length; i += 2)
{
    string? value = i + 1 < args.Length ? args[i + 1] : null;
    switch (args[i])
    {
        case "--pipe" when value is not null: pipe = value; break;
        case "--phones" when value is not null: phones = value; break;
        case "--logs" when value is not null: logs = value; break;
        default:
            Console.Error.WriteLine("Usage: HostService [--pipe NAME] [--phones FILE] [--logs DIR]");
            return 2;
    }
}

var stopped = new TaskCompletionSource();
Console.CancelKeyPress += (_, e) =>
{
    e.Cancel = true;
    stopped.TrySetResult();
};

await using (HostServer.Start(pipe, phones, logs))
{
    Console.WriteLine($"TordeVan host stand-in serving pipe \"{pipe}\". Ctrl+C stops it.");
    await stopped.Task;
}
return 0;
