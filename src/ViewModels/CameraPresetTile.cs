using CommunityToolkit.Mvvm.ComponentModel;

namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// Один tile превью для пресета в гриде пресетов.
/// Несет snapshot-bytes + метаданные; Name — observable, чтобы переименование
/// обновлялось в тайле без перерендера всего грида.
/// </summary>
public sealed partial class CameraPresetTile : ObservableObject
{
    public CameraPresetTile(int index, string name, string detail, byte[]? snapshot)
    {
        Index = index;
        // This goes through the generated Name property, so the name field gets set and a change
        // notification fires, though nothing can be subscribed yet.
        Name = name;
        Detail = detail;
        Snapshot = snapshot;
    }

    /// <summary>Индекс пресета.</summary>
    public int Index { get; }

    /// <summary>Подпись под tile.</summary>
    public string Detail { get; }

    /// <summary>Байты превью; может быть null.</summary>
    public byte[]? Snapshot { get; }

    /// <summary>
    /// Only Name, IsCurrent and IsRenaming notify bindings; Index, Detail and Snapshot are fixed
    /// for the tile's lifetime.
    /// </summary>
    [ObservableProperty]
    private string name;

    /// <summary>true когда камера сейчас стоит на этом пресете.</summary>
    [ObservableProperty]
    private bool isCurrent;

    /// <summary>Inline-rename состояние.</summary>
    [ObservableProperty]
    private bool isRenaming;
}
