/*
 * Checks a file's Authenticode signature by calling WinVerifyTrust with the generic verify action.
 * IsSigned copies the path to unmanaged memory, writes a file-info block pointing at it and at the
 * open handle, then passes that block's address inside the trust data. The handle's reference
 * count is raised for the call, and both unmanaged buffers are freed in finally.
 */
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.Win32.SafeHandles;

namespace TordeVan.Dashboard.Native;

/// <summary>The Authenticode check, through WinVerifyTrust.</summary>
[SupportedOSPlatform("windows")]
internal static class WinTrust
{
    // WINTRUST_ACTION_GENERIC_VERIFY_V2
    private static readonly Guid GenericVerifyV2 = new("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");

    private const uint UiNone = 2;
    private const uint RevokeWholeChain = 1;
    private const uint ChoiceFile = 1;
    private const uint StateActionIgnore = 0;
    private const uint RevocationCheckChainExcludeRoot = 0x80;

    /// <summary>
    /// Sequential layout keeps the fields in the order the native call reads them, so reordering or
    /// retyping a field breaks the call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct FileInfo
    {
        public uint Size;
        public IntPtr FilePath;
        public IntPtr File;
        public IntPtr KnownSubject;
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct TrustData
    {
        public uint Size;
        public IntPtr PolicyCallbackData;
        public IntPtr SipClientData;
        public uint UiChoice;
        public uint RevocationChecks;
        public uint UnionChoice;
        public IntPtr FileInfo;
        public uint StateAction;
        public IntPtr StateData;
        public IntPtr UrlReference;
        public uint ProviderFlags;
        public uint UiContext;
        public IntPtr SignatureSettings;
    }

    [DllImport("wintrust.dll", ExactSpelling = true)]
    private static extern int WinVerifyTrust(IntPtr window, ref Guid action, ref TrustData data);

    /// <summary>
    /// True when the file open as <paramref name="file"/> carries a valid signature that chains
    /// to a trusted root, with no prompt. The open handle is what is checked, so the file cannot
    /// be swapped after its hash was taken.
    /// </summary>
    public static bool IsSigned(string path, SafeFileHandle file)
    {
        var added = false;
        // The struct carries pointers, not strings, so the path is copied to unmanaged UTF-16.
        var name = Marshal.StringToHGlobalUni(path);
        var info = Marshal.AllocHGlobal(Marshal.SizeOf<FileInfo>());
        try
        {
            // This keeps the handle from being closed while the native call holds its raw value;
            // added records whether a release is owed.
            file.DangerousAddRef(ref added);
            Marshal.StructureToPtr(new FileInfo
            {
                Size = (uint)Marshal.SizeOf<FileInfo>(),
                FilePath = name,
                File = file.DangerousGetHandle(),
            }, info, false);
            var data = new TrustData
            {
                Size = (uint)Marshal.SizeOf<TrustData>(),
                UiChoice = UiNone,
                RevocationChecks = RevokeWholeChain,
                UnionChoice = ChoiceFile,
                FileInfo = info,
                StateAction = StateActionIgnore,
                ProviderFlags = RevocationCheckChainExcludeRoot,
            };
            // A readonly field cannot be passed by ref, so the GUID is copied to a local.
            var action = GenericVerifyV2;
            // Zero means trusted; any other result returns false.
            return WinVerifyTrust(IntPtr.Zero, ref action, ref data) == 0;
        }
        finally
        {
            // Release only if AddRef succeeded, or the count would go unbalanced.
            if (added)
            {
                file.DangerousRelease();
            }

            Marshal.FreeHGlobal(info);
            Marshal.FreeHGlobal(name);
        }
    }
}
