namespace TordeVan.Dashboard;

/// <summary>
/// Whether a start shows the window. A start from the sign-in Run entry carries
/// <see cref="SignInFlag"/> and stays in the tray unless the user asked for the window.
/// </summary>
public static class LaunchRules
{
    /// <summary>The flag the Run entry launches with.</summary>
    internal const string SignInFlag = "--at-sign-in";

    public static bool ShouldShowWindow(IReadOnlyList<string> args, bool openAtSignIn) =>
        openAtSignIn || !args.Any(arg => string.Equals(arg, SignInFlag, StringComparison.OrdinalIgnoreCase));
}
