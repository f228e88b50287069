using System.Security.Cryptography;
using TordeVan.Dashboard.Native;

namespace TordeVan.Dashboard.Services.Updates;

/// <summary>The production <see cref="PackageCheck"/>.</summary>
public static class PackageVerifier
{
    /// <summary>
    /// The offered size and SHA-256, then the installer's Authenticode signature. The file stays
    /// open read-only from the hash on, so what is installed is what was checked. Off Windows no
    /// signature can be checked, so nothing is ever Verified there.
    /// </summary>
    public static VerificationOutcome Production(string path, UpdateOffer expected, out IDisposable? handle)
    {
        handle = null;
        var file = OpenMatching(path, expected);
        if (file is null)
        {
            return VerificationOutcome.Mismatch;
        }

        if (!OperatingSystem.IsWindows() || !WinTrust.IsSigned(path, file.SafeFileHandle))
        {
            file.Dispose();
            return VerificationOutcome.BadSignature;
        }

        handle = file;
        return VerificationOutcome.Verified;
    }

    /// <returns>The file, open read-only with others allowed only to read, when its size and
    /// SHA-256 are the offer's; null otherwise.</returns>
    internal static FileStream? OpenMatching(string path, UpdateOffer expected)
    {
        FileStream? file = null;
        try
        {
            file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            if (file.Length == expected.Size
                && Convert.ToHexStringLower(SHA256.HashData(file)) == expected.Sha256)
            {
                return file;
            }
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
        }

        file?.Dispose();
        return null;
    }
}
