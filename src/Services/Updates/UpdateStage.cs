namespace TordeVan.Dashboard.Services.Updates;

/// <summary>Where an offered update stands, as the island and the tray show it.</summary>
public enum UpdateStage
{
    /// <summary>No offer.</summary>
    None,

    /// <summary>A newer version is offered and nothing holds it back.</summary>
    Offered,

    /// <summary>Offered while a device is streaming: installing now would cut the session.</summary>
    Waiting,

    /// <summary>The user said "not now" to this version.</summary>
    Postponed,

    Downloading,
    Verifying,

    /// <summary>A verified package held back while a program uses the camera.</summary>
    CameraInUse,

    /// <summary>The package went to the runner, which installs it.</summary>
    HandedOff,

    Failed,

    /// <summary>
    /// Nothing sets it: the flow never enters it. <see cref="UpdateService.ProbeSessionAsync"/>
    /// probes in it as in <see cref="Waiting"/>, which the flow then ignores.
    /// </summary>
    Ready,
}

/// <summary>Why an update did not get installed.</summary>
public enum UpdateFailure
{
    /// <summary>The download broke off or could not start; retrying helps.</summary>
    Download,

    /// <summary>The package was not the one offered or carried no valid signature.</summary>
    Unverified,

    /// <summary>The elevation prompt was declined.</summary>
    Refused,

    /// <summary>The installer ran and failed, or the hand-off itself failed.</summary>
    Failed,

    /// <summary>Another installation was in progress.</summary>
    Busy,
}
