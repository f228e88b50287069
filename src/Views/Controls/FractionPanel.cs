using System.Windows;
using System.Windows.Controls;

namespace TordeVan.Dashboard.Views.Controls;

/// <summary>
/// Places each child at a share of its width, given by the attached Fraction (0 left edge,
/// 1 right edge): the child is centred on that point and kept inside the panel, so the end
/// labels line up with the ends of the track above.
/// </summary>
public sealed class FractionPanel : Panel
{
    public static readonly DependencyProperty FractionProperty =
        DependencyProperty.RegisterAttached("Fraction", typeof(double), typeof(FractionPanel),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsParentArrange));

    public static double GetFraction(UIElement element) => (double)element.GetValue(FractionProperty);

    public static void SetFraction(UIElement element, double value) => element.SetValue(FractionProperty, value);

    protected override Size MeasureOverride(Size availableSize)
    {
        // The panel takes the width it is given; only its height comes from the children.
        double height = 0;
        foreach (UIElement child in InternalChildren)
        {
            child.Measure(new Size(double.PositiveInfinity, availableSize.Height));
            height = Math.Max(height, child.DesiredSize.Height);
        }
        return new Size(0, height);
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        foreach (UIElement child in InternalChildren)
        {
            Size size = child.DesiredSize;
            double left = GetFraction(child) * finalSize.Width - size.Width / 2;
            // Max(0, …) keeps the upper bound valid when a child is wider than the panel.
            child.Arrange(new Rect(Math.Clamp(left, 0, Math.Max(0, finalSize.Width - size.Width)), 0,
                size.Width, size.Height));
        }
        return finalSize;
    }
}
