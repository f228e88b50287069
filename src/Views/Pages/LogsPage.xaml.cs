using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Views.Pages;

public partial class LogsPage : UserControl
{
    // ScrollViewer qui héberge la page, trouvé au chargement.
    private ScrollViewer? host;
    /// <summary>
    /// Kept so the PropertyChanged handler can be detached when the DataContext changes.
    /// </summary>
    private LogsViewModel? viewModel;

    // Tout geste du lecteur dans le journal (molette vers le haut, clavier,
    // barre de défilement, sélection) peut geler le fil.
    public LogsPage()
    {
        InitializeComponent();
        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
        DataContextChanged += OnDataContextChanged;
        LogBox.PreviewMouseWheel += (_, e) =>
        {
            // Only wheel-up freezes, and only when the text overflows the viewport, so wheel-up on
            // a short log leaves it live.
            if (e.Delta > 0 && LogBox.ExtentHeight > LogBox.ViewportHeight)
            {
                Pause();
            }
            // Wheel-down is checked afterwards too, since it may stop short of the end.
            CheckReaderPositionSoon();
        };
        LogBox.PreviewKeyDown += (_, _) => CheckReaderPositionSoon();
        // Registered with handledEventsToo so the check still runs when the scroll event was
        // already marked handled.
        LogBox.AddHandler(ScrollBar.ScrollEvent,
            new ScrollEventHandler((_, _) => CheckReaderPositionSoon()), true);
        LogBox.SelectionChanged += OnLogSelectionChanged;
    }

    // Libellés localisés exposés en propriétés statiques pour XAML.
    public static string EyebrowLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Eyebrow");
    public static string TitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Title");
    public static string SubtitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Subtitle");
    public static string AllLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Level.All");
    public static string InfoLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Level.Info");
    public static string WarningsLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Level.Warnings");
    public static string ErrorsLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Level.Errors");
    public static string SearchLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.SearchLabel");
    public static string FrozenLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Frozen");
    public static string HostUnavailableLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.HostUnavailable");
    public static string ExportLabel => TordeVan.Dashboard.Resources.StringTable.Get("Logs.Export");

    // La page prend la hauteur visible de l'hôte, pour que seul le journal
    // défile.
    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // With no ScrollViewer ancestor the page keeps its own height and never follows resizing.
        host = FindAncestor<ScrollViewer>(this);
        if (host is not null)
        {
            host.ScrollChanged += OnHostScrollChanged;
            FitTo(host.ViewportHeight);
        }
    }

    /// <summary>
    /// Detaching also drops the host's reference to this page through the handler.
    /// </summary>
    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        if (host is not null)
        {
            host.ScrollChanged -= OnHostScrollChanged;
            host = null;
        }
    }

    // Seulement sur un changement de hauteur visible de l'hôte lui-même.

    private void OnHostScrollChanged(object sender, ScrollChangedEventArgs e)
    {
        // ScrollChanged bubbles up from the log's own scroller as well; those events and pure
        // offset changes are ignored.
        if (e.OriginalSource == host && e.ViewportHeightChange != 0d)
        {
            FitTo(e.ViewportHeight);
        }
    }

    // Hauteur visible moins les marges de page ; rien si le reste n'est pas
    // positif.
    private void FitTo(double viewportHeight)
    {
        // Example: viewport 800 with top and bottom margins of 24 gives a height of 752.
        Thickness margin = (Thickness)FindResource("Rentero.Margin.Page");
        double height = viewportHeight - margin.Top - margin.Bottom;
        // Zero or negative leaves the previous height; WPF rejects a negative Height.
        if (height > 0d)
        {
            Height = height;
        }
    }

    // Suit le LogsViewModel courant et affiche aussitôt son texte.
    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (viewModel is not null)
        {
            // The old view model is detached first, or both would keep rewriting the log.
            viewModel.PropertyChanged -= OnViewModelPropertyChanged;
        }
        viewModel = e.NewValue as LogsViewModel;
        if (viewModel is not null)
        {
            viewModel.PropertyChanged += OnViewModelPropertyChanged;
            // The current text is shown at once, since no change notification arrives for it.
            ShowText(viewModel.VisibleText);
        }
    }

    // Le texte visible est réécrit à chaque changement ; à la reprise du fil,
    // le journal défile jusqu'au bout.
    private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (viewModel is null)
        {
            return;
        }
        if (e.PropertyName == nameof(LogsViewModel.VisibleText))
        {
            ShowText(viewModel.VisibleText);
        }
        else if (e.PropertyName == nameof(LogsViewModel.IsFrozen)
                 && !viewModel.IsFrozen)
        {
            // While frozen the old offsets were kept, so resuming has to jump back to the bottom.
            LogBox.ScrollToEnd();
        }
    }

    // Seul chemin d'écriture du journal.
    private void ShowText(string text)
    {
        // Positions relevées avant le remplacement du texte.
        double x = LogBox.HorizontalOffset;
        double y = LogBox.VerticalOffset;
        // Follow mode is read before Text is replaced.
        bool following = viewModel is not null && !viewModel.IsFrozen;

        // The offsets and caret are restored below after the text is replaced.
        LogBox.Text = text;

        // PositiveInfinity lands on the bottom; frozen keeps the saved vertical offset.
        LogBox.ScrollToVerticalOffset(following ? double.PositiveInfinity : y);
        LogBox.ScrollToHorizontalOffset(x);

        // Le curseur suit la zone affichée.
        PutCaretInView(text, following);
    }

    // Suivi : curseur au début de la dernière ligne. Gelé : curseur au milieu
    // de la zone visible, à défaut sur la ligne visible médiane.
    private void PutCaretInView(string text, bool following)
    {
        if (following)
        {
            // With no '\n', LastIndexOf gives -1 and the caret goes to 0; for "a\nb" it goes to 2.
            LogBox.CaretIndex = text.LastIndexOf('\n') + 1;
            return;
        }

        // Layout is forced so the hit test below sees the new text and offsets.
        LogBox.UpdateLayout();
        // With snapToText false this returns -1 when the middle point is not over a character, for
        // example on short lines.
        int fromMiddle = LogBox.GetCharacterIndexFromPoint(
            new Point(LogBox.ActualWidth / 2d, LogBox.ActualHeight / 2d), false);
        if (fromMiddle >= 0)
        {
            LogBox.CaretIndex = fromMiddle;
            return;
        }

        int first = LogBox.GetFirstVisibleLineIndex();
        int last = LogBox.GetLastVisibleLineIndex();
        if (first >= 0 && last >= first)
        {
            LogBox.CaretIndex = LogBox.GetCharacterIndexFromLineIndex((first + last) / 2);
        }
    }

    /// <summary>
    /// One font size of slack: extent 1000, viewport 400 and font 12 count as the end from offset
    /// 588.
    /// </summary>
    private bool IsAtEnd()
        => LogBox.VerticalOffset + LogBox.ViewportHeight
            >= LogBox.ExtentHeight - LogBox.FontSize;

    // La position n'est juste qu'après le défilement : vérification différée.
    private void CheckReaderPositionSoon()
        => Dispatcher.BeginInvoke(
            System.Windows.Threading.DispatcherPriority.Loaded,
            new Action(PauseIfReaderLeftTheEnd));

    private void PauseIfReaderLeftTheEnd()
    {
        // Any horizontal scroll freezes too, even at the bottom.
        if (!IsAtEnd() || LogBox.HorizontalOffset > 0d)
        {
            Pause();
        }
    }

    // Gel par la commande du ViewModel, seulement s'il n'est pas déjà gelé.
    private void Pause()
    {
        // ToggleFreezeCommand flips the state, so without this guard a second pause would resume.
        // With no view model nothing happens.
        if (viewModel is { IsFrozen: false })
        {
            viewModel.ToggleFreezeCommand.Execute(null);
        }
    }

    // Une sélection non vide gèle le fil, pour que le texte ne bouge pas sous
    // le lecteur.
    private void OnLogSelectionChanged(object sender, RoutedEventArgs e)
    {
        // Clearing the selection never resumes the feed.
        if (LogBox.SelectionLength > 0)
        {
            Pause();
        }
    }

    // Remonte l'arbre visuel jusqu'au premier ancêtre du type demandé.
    private static T? FindAncestor<T>(DependencyObject? start) where T : DependencyObject
    {
        // Starts at the parent, so start itself is never returned; only the visual tree is walked.
        for (DependencyObject? current = VisualTreeHelper.GetParent(start);
             current is not null;
             current = VisualTreeHelper.GetParent(current))
        {
            if (current is T match)
            {
                return match;
            }
        }
        return null;
    }
}
