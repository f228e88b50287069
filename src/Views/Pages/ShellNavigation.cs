using System.Windows;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Views.Pages;

/// <summary>
/// Lets a page move the shell to another page: the <see cref="ShellViewModel"/> of the
/// page's window does the navigation. Outside a shell window nothing happens.
/// </summary>
public static class ShellNavigation
{
    public static void Select(FrameworkElement element, NavigationPage page) => ShellOf(element)?.Select(page);

    public static void Show(FrameworkElement element, NavigationPage page, uint? streamId) =>
        ShellOf(element)?.Show(page, streamId);

    private static ShellViewModel? ShellOf(FrameworkElement element) =>
        Window.GetWindow(element)?.DataContext as ShellViewModel;
}
