namespace TordeVan.Dashboard.ViewModels;

/// <summary>What the update island shows.</summary>
public enum IslandMode
{
    Hidden,

    /// <summary>One line offering the update, with its details behind a button.</summary>
    Available,

    /// <summary>The open card: the version, its notes and the install choice.</summary>
    Card,

    /// <summary>One line about an update that is held back: postponed, waiting on a session or on the camera.</summary>
    Hold,

    Progress,
    Failure,

    /// <summary>A one-off text that replaces the headline until it is dismissed.</summary>
    Notice,

    Done,
}
