namespace TordeVan.Dashboard.Services.Updates;

/// <summary>Reads the feed. Never throws: a feed that cannot be read is <see cref="FeedCheck.NoAnswer"/>.</summary>
public interface IUpdateSource
{
    Task<FeedCheck> FetchAsync(CancellationToken ct);
}

/// <summary>Whether installing now would cut a session someone is using.</summary>
public interface ISessionProbe
{
    Task<bool> IsAnyDeviceStreamingAsync();
}

/// <summary>The programs that now hold the virtual camera.</summary>
public interface ICameraUsers
{
    IReadOnlyList<string> Find();
}

/// <summary>Puts the offered installer on the disk; fails with <see cref="UpdateDownloadException"/>.</summary>
public interface IUpdateDownloader
{
    /// <returns>The full path of a file of the offered size and SHA-256.</returns>
    Task<string> DownloadAsync(UpdateOffer offer, IProgress<DownloadProgress> progress, CancellationToken ct);
}

/// <summary>What a package check found.</summary>
public enum VerificationOutcome
{
    /// <summary>The offered size and SHA-256, and a valid signature.</summary>
    Verified,

    /// <summary>Missing, unreadable, or not the offered size or SHA-256.</summary>
    Mismatch,

    /// <summary>The right bytes without a signature that could be checked and trusted.</summary>
    BadSignature,
}

/// <summary>
/// Checks the package at <paramref name="path"/> against <paramref name="expected"/>. On
/// <see cref="VerificationOutcome.Verified"/>, <paramref name="handle"/> keeps the checked
/// file from changing until it is disposed; otherwise it is null.
/// </summary>
public delegate VerificationOutcome PackageCheck(string path, UpdateOffer expected, out IDisposable? handle);
