using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Services;

namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// Drives the logs screen: reading, filtering and exporting the host's log.
/// </summary>
/// <remarks>
/// Two independent filters rather than one. Search is substring, not regex: a
/// user looking for "audio" should not have to think about escaping, and a bad
/// pattern showing a blank list is worse than finding too much.
/// </remarks>
public partial class LogsViewModel : ObservableObject
{
    private readonly Func<Task<LogExportResult>> export;
    private readonly Action<string> reveal;

    /// <summary>
    /// The newest lines from the host, kept while paused so resuming can show them.
    /// </summary>
    private IReadOnlyList<string> latest = Array.Empty<string>();

    /// <summary>What is currently shown — either Live, or a paused snapshot.</summary>
    private IReadOnlyList<string> shown = Array.Empty<string>();

    [ObservableProperty]
    private LogLevelFilter selectedLevel;

    [ObservableProperty]
    private string searchText = string.Empty;

    [ObservableProperty]
    private bool isFrozen;

    [ObservableProperty]
    private string visibleText = string.Empty;

    [ObservableProperty]
    private string countText = string.Empty;

    [ObservableProperty]
    private bool isHostUnavailable;

    [ObservableProperty]
    private string exportMessage = string.Empty;

    [ObservableProperty]
    private bool isExportFailed;

    public string FreezeLabel => StringTable.Get(IsFrozen ? "Logs.Resume" : "Logs.Freeze");

    public LogsViewModel(Func<Task<LogExportResult>> export, Action<string> reveal)
    {
        this.export = export;
        this.reveal = reveal;
        // Refreshing here means the count text is a zero-count sentence before any lines arrive,
        // not empty.
        Refresh();
    }

    public void ApplyLines(IReadOnlyList<string> lines, bool hostIsAnswering)
    {
        // Always kept current, even while frozen, so resuming has the newest lines to show.
        latest = lines;

        // Unavailable only when the host did not answer and there is nothing
        // to show: a host that answered with nothing to say is a normal state.
        IsHostUnavailable = !hostIsAnswering && lines.Count == 0;

        // While paused, the display is frozen; new lines accumulate behind it.
        if (!IsFrozen)
        {
            shown = latest;
            Refresh();
        }
    }

    /// <summary>
    /// Filter changes refilter the shown list. While frozen they act on the snapshot, not on lines
    /// arriving behind it.
    /// </summary>
    partial void OnSelectedLevelChanged(LogLevelFilter value) => Refresh();

    partial void OnSearchTextChanged(string value) => Refresh();

    partial void OnIsFrozenChanged(bool value)
    {
        // FreezeLabel is computed from IsFrozen and has no change notification of its own.
        OnPropertyChanged(nameof(FreezeLabel));
        // Resuming shows the live, latest tail immediately rather than waiting
        // for the next refresh to catch up.
        if (!value)
        {
            shown = latest;
            Refresh();
        }
    }

    [RelayCommand]
    private void SelectLevel(LogLevelFilter level) => SelectedLevel = level;

    [RelayCommand]
    private void ToggleFreeze() => IsFrozen = !IsFrozen;

    [RelayCommand]
    private async Task ExportAsync()
    {
        // Cleared before awaiting so an earlier result does not read as this one's. IsExportFailed
        // keeps its old value until the export returns.
        ExportMessage = string.Empty;
        var result = await export();
        IsExportFailed = !result.Succeeded;
        ExportMessage = Describe(result);

        // Only a successful export with a path is revealed. A success without a path still gets a
        // message.
        if (result.Succeeded && result.Path is not null)
        {
            reveal(result.Path);
        }
    }

    private void Refresh()
    {
        var shownLines = LogFilter.Apply(shown, SelectedLevel, SearchText);
        VisibleText = string.Join(Environment.NewLine, shownLines);
        // The first number is the filtered count and the second is the unfiltered size of the
        // shown list, e.g. 3 and 120.
        CountText = string.Format(
            CultureInfo.CurrentCulture,
            StringTable.Get(shownLines.Count switch
            {
                0 => "Logs.Showing.Zero",
                1 => "Logs.Showing.One",
                _ => "Logs.Showing.Many",
            }),
            shownLines.Count,
            shown.Count);
    }

    /// <summary>
    /// HostUnavailable is checked before Succeeded, so it decides the message whatever Succeeded
    /// says.
    /// </summary>
    private static string Describe(LogExportResult result) =>
        result.HostUnavailable
            ? StringTable.Get("Logs.Export.HostUnavailable")
            : result.Succeeded
            ? result.FromMemoryOnly
                ? string.Format(CultureInfo.CurrentCulture, StringTable.Get("Logs.Export.SavedFromMemory"), result.LineCount, result.Path)
                : string.Format(CultureInfo.CurrentCulture, StringTable.Get("Logs.Export.Saved"), result.LineCount, result.FileCount, result.Path)
            : string.Format(CultureInfo.CurrentCulture, StringTable.Get("Logs.Export.Failed"), result.Error);
}
