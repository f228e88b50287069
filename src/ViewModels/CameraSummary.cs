namespace TordeVan.Dashboard.ViewModels;

/// <summary>The camera's one-line summary text and whether it reports an error.</summary>
public readonly record struct CameraSummary(string Text, bool IsError);
