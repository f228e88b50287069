namespace TordeVan.Dashboard.ViewModels;

/// <summary>
/// Элемент выбора FOV-пресета: id объектива и label — то, что видит оператор
/// в выпадашке.
/// </summary>
public sealed record CameraLensChoice(string Id, string Label);
