using System.Globalization;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>
/// The installed app's side of an install: a copy of itself that can run while the
/// installer replaces the installed files, and the command line that tells the copy what to do.
/// </summary>
public static class InstallHandoff
{
    /// <summary>Per user, beside the downloads.</summary>
    public static string RunnerDirectory => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "TordeVan",
        "runner");

    /// <summary>Copies every file under <paramref name="from"/> into <paramref name="to"/>, replacing what is there.</summary>
    public static void CopyApp(string from, string to)
    {
        foreach (var file in Directory.EnumerateFiles(from, "*", SearchOption.AllDirectories))
        {
            var target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            File.Copy(file, target, overwrite: true);
        }
    }

    /// <summary>
    /// The flags <see cref="UpdateArgs.Parse"/> reads back into the same request, numbers in the
    /// invariant culture.
    /// </summary>
    public static IReadOnlyList<string> RunnerArguments(RunnerRequest request) =>
    [
        "--install-update", request.Msi,
        "--version", request.Version.ToString(3),
        "--sha256", request.Sha256,
        "--size", request.Size.ToString(CultureInfo.InvariantCulture),
        "--from", request.From.ToString(3),
        "--app", request.AppExe,
        "--wait-pid", request.WaitPid.ToString(CultureInfo.InvariantCulture),
        "--at", string.Create(CultureInfo.InvariantCulture, $"{request.AtX},{request.AtY}"),
    ];
}
