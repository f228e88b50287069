/*
 * Shows a text label with a dot whose colour follows Tone and whose font size follows IsSmall.
 * Changes to Tone or IsSmall call Apply, which points Label and Dot at theme resources by key
 * rather than copying brushes, so later changes to those resources show through.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.ViewModels;

namespace TordeVan.Dashboard.Views.Controls;

public partial class StateLabel : UserControl
{
    public StateLabel()
    {
        InitializeComponent();
        // Apply has to run here because property callbacks do not run for default values, and
        // Label and Dot exist only after InitializeComponent.
        Apply();
    }

    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(nameof(Text), typeof(string), typeof(StateLabel),
            new PropertyMetadata(string.Empty));

    public static readonly DependencyProperty ToneProperty =
        DependencyProperty.Register(nameof(Tone), typeof(Tone), typeof(StateLabel),
            new PropertyMetadata(Tone.Neutral, (d, _) => ((StateLabel)d).Apply()));

    public static readonly DependencyProperty IsSmallProperty =
        DependencyProperty.Register(nameof(IsSmall), typeof(bool), typeof(StateLabel),
            new PropertyMetadata(false, (d, _) => ((StateLabel)d).Apply()));

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public Tone Tone
    {
        get => (Tone)GetValue(ToneProperty);
        set => SetValue(ToneProperty, value);
    }

    public bool IsSmall
    {
        get => (bool)GetValue(IsSmallProperty);
        set => SetValue(IsSmallProperty, value);
    }

    private void Apply()
    {
        var foregroundKey = ToneBrushes.Foreground(Tone);
        Label.SetResourceReference(TextBlock.ForegroundProperty, foregroundKey);
        Label.SetResourceReference(TextBlock.FontSizeProperty,
            IsSmall ? "Rentero.Size.Secondary" : "Rentero.Size.Body");
        // The dot uses the text's key, so both always share one colour.
        Dot.SetResourceReference(Shape.FillProperty, foregroundKey);
    }
}
