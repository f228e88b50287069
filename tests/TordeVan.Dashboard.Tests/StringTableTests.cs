using System.Reflection;
using System.Text.RegularExpressions;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Tests;

public class StringTableTests
{
    [Fact]
    public void EveryKeyTheCodeAsksForHasAText()
    {
        var src = Path.Combine(RepoRoot(), "src");
        List<string> Read(string pattern) => Directory.EnumerateFiles(src, pattern, SearchOption.AllDirectories)
            .Where(file => !file.Contains($"{Path.DirectorySeparatorChar}obj{Path.DirectorySeparatorChar}"))
            .Select(File.ReadAllText)
            .ToList();
        var code = Read("*.cs");
        var markup = Read("*.xaml");

        var keys = new HashSet<string>(code.SelectMany(text =>
            Regex.Matches(text, @"StringTable\.Get\(""([^""]+)""\)").Select(match => match.Groups[1].Value)));

        // Keys picked by a condition or passed to a Format helper are plain literals, and XAML
        // hands its keys to StringTable.Get as element text: any such literal shaped like a key of
        // an area the table already serves counts too.
        var areas = keys.Select(key => key.Split('.')[0]).ToHashSet();
        const string Key = @"([A-Z][A-Za-z0-9]*(?:\.[A-Z][A-Za-z0-9]*)+)";
        foreach (Match match in code.SelectMany(text => Regex.Matches(text, $"\"{Key}\""))
            .Concat(markup.SelectMany(text => Regex.Matches(text, $">{Key}<"))))
        {
            if (areas.Contains(match.Groups[1].Value.Split('.')[0]))
            {
                keys.Add(match.Groups[1].Value);
            }
        }

        var constants = typeof(StringTable.Keys).GetFields(BindingFlags.Public | BindingFlags.Static)
            .ToDictionary(field => field.Name, field => (string)field.GetRawConstantValue()!);
        foreach (Match match in code.SelectMany(text => Regex.Matches(text, @"StringTable\.Keys\.(\w+)")))
        {
            keys.Add(constants[match.Groups[1].Value]);
        }

        // The navigation labels are built from the page names.
        keys.UnionWith(Enum.GetValues<NavigationPage>().Select(page => $"Shell.{page}"));

        var missing = keys.Where(key => StringTable.Get(key) == key).Order().ToList();
        Assert.True(missing.Count == 0, "No text for: " + string.Join(", ", missing));
    }

    private static string RepoRoot()
    {
        var folder = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(folder.FullName, "src", "TordeVan.Dashboard.csproj")))
        {
            folder = folder.Parent ?? throw new DirectoryNotFoundException("No src/TordeVan.Dashboard.csproj above the tests.");
        }

        return folder.FullName;
    }
}
