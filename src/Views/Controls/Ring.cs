/*
 * Draws a progress ring in a square centred in the element: an optional full track circle, then an
 * arc from the top clockwise covering Fraction of a turn, then an optional dot at the arc's end.
 * Every property is registered with AffectsRender, so setting any of them redraws through
 * OnRender. OnRender keeps no cached state and works everything out from ActualWidth, ActualHeight
 * and the current values. The stroke is centred on the radius, so the ring stays inside the
 * smaller of width and height.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace TordeVan.Dashboard.Views.Controls;

/// <summary>
/// Minimalny pierścień postępu.
/// Obwiednia trackiem, łuk od góry zgodnie z zegarem, kropka na końcu łuku.
/// </summary>
public sealed class Ring : FrameworkElement
{
    public static readonly DependencyProperty FractionProperty =
        DependencyProperty.Register(nameof(Fraction), typeof(double), typeof(Ring),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register(nameof(Stroke), typeof(double), typeof(Ring),
            new FrameworkPropertyMetadata(8.0, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty TrackProperty =
        DependencyProperty.Register(nameof(Track), typeof(Brush), typeof(Ring),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty ArcProperty =
        DependencyProperty.Register(nameof(Arc), typeof(Brush), typeof(Ring),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty DotProperty =
        DependencyProperty.Register(nameof(Dot), typeof(Brush), typeof(Ring),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    /// <summary>Udział, 0.0–1.0. Wartości spoza zakresu (i NaN) są przycinane przy rysowaniu.</summary>
    public double Fraction
    {
        get => (double)GetValue(FractionProperty);
        set => SetValue(FractionProperty, value);
    }

    public double Stroke
    {
        get => (double)GetValue(StrokeProperty);
        set => SetValue(StrokeProperty, value);
    }

    public Brush? Track
    {
        get => (Brush?)GetValue(TrackProperty);
        set => SetValue(TrackProperty, value);
    }

    public Brush? Arc
    {
        get => (Brush?)GetValue(ArcProperty);
        set => SetValue(ArcProperty, value);
    }

    public Brush? Dot
    {
        get => (Brush?)GetValue(DotProperty);
        set => SetValue(DotProperty, value);
    }

    protected override void OnRender(DrawingContext drawing)
    {
        double side = Math.Min(ActualWidth, ActualHeight);
        // Nothing, not even the track, is drawn unless the smaller side exceeds two stroke widths;
        // with Stroke 8, a side of 16 or less draws nothing.
        if (side <= Stroke * 2)
        {
            return;                      // kontrolka bez rozmiaru nie rysuje
        }

        var center = new Point(ActualWidth / 2, ActualHeight / 2);
        // Half a stroke is taken off each side so the pen stays inside: side 100 and Stroke 8 give
        // radius 46, and the stroke then reaches 50 from the centre.
        double radius = (side - Stroke) / 2;

        // turn is a share of a full turn: 0 is the top, and because screen Y points down the motion
        // is clockwise. For example, 0.25 is straight right of center.
        Point At(double turn) => new(
            center.X + radius * Math.Sin(turn * 2 * Math.PI),
            center.Y - radius * Math.Cos(turn * 2 * Math.PI));

        if (Track is not null)
        {
            drawing.DrawEllipse(null, new Pen(Track, Stroke), center, radius, radius);
        }

        // NaN becomes 0 and other values are clamped, so 1.3 draws a full ring and -0.2 leaves
        // only the track, with no arc and no dot.
        var fraction = Math.Clamp(double.IsNaN(Fraction) ? 0 : Fraction, 0, 1);
        if (fraction <= 0 || Arc is null)
        {
            return;
        }

        var pen = new Pen(Arc, Stroke) { StartLineCap = PenLineCap.Round, EndLineCap = PenLineCap.Round };
        if (fraction >= 0.9999)
        {
            // pełny okrąg: łuk o tym samym początku i końcu się nie rysuje, więc koło zwykłym piórem
            drawing.DrawEllipse(null, pen, center, radius, radius);
        }
        else
        {
            var geometry = new StreamGeometry();
            using (var ctx = geometry.Open())
            {
                ctx.BeginFigure(At(0), isFilled: false, isClosed: false);
                // Past half a turn the large-arc flag makes the arc go the long way round the same
                // circle; at 0.75 it ends left of the centre after three quarters of a turn.
                ctx.ArcTo(At(fraction), new Size(radius, radius), 0, fraction > 0.5,
                          SweepDirection.Clockwise, isStroked: true, isSmoothJoin: false);
            }

            geometry.Freeze();
            drawing.DrawGeometry(null, pen, geometry);
        }

        if (Dot is not null)
        {
            // The dot's position is capped at 0.9999, so a full ring puts it at the top; its
            // radius of 0.95 strokes makes it nearly twice as wide as the arc.
            drawing.DrawEllipse(Dot, null,
                                At(Math.Min(fraction, 0.9999)), Stroke * 0.95, Stroke * 0.95);
        }
    }
}
