using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using Path = System.Windows.Shapes.Path;

namespace TordeVan.Dashboard.Views.Controls;

public partial class UpdatedSplash : UserControl
{
    /// <summary>
    /// Origin sits at 44% of the height: 396 on a 900-high control.
    /// </summary>
    const double OriginShare = 0.44;
    const double GreetBelow = 118;
    /// <summary>
    /// Must equal the BigN Viewbox size in XAML, which is centred on Origin.
    /// </summary>
    const double NSize = 400;

    static readonly Color Night = Color.FromRgb(1, 3, 10);
    static readonly IEasingFunction Settle = new QuinticEase { EasingMode = EasingMode.EaseOut };

    public UpdatedSplash()
    {
        InitializeComponent();
        SizeChanged += (_, _) => PlaceOrigin();
    }

    /// <summary>
    /// Runs the whole trick and then settles: the glowing N ends up exactly where the
    /// brand mark is, the screen fades into the app, and the mark gives one calm beat.
    /// </summary>
    public async Task PlayAsync(string title, FrameworkElement brand)
    {
        GreetTitle.Text = title;
        GreetLine.Text = TordeVan.Dashboard.Resources.StringTable.Get("Update.Greet");

        Reset();
        Visibility = Visibility.Visible;
        // ActualWidth and ActualHeight stay 0 while collapsed, so layout is forced before
        // PlaceOrigin reads them.
        UpdateLayout();
        PlaceOrigin();
        await Task.Delay(240);

        // The three streaks fly in together.
        Fly(Streak1, Streak1Move, 900, 0);
        Fly(Streak2, Streak2Move, 700, 70);
        Fly(Streak3, Streak3Move, 800, 130);

        // Then the letter itself draws in, one stroke after the next.
        Path[] outlines = { Outline1, Outline2, Outline3 };
        Path[] fills = { Fill1, Fill2, Fill3 };
        // One delay per outline, matched by index.
        int[] delays = { 230, 300, 360 };
        for (var i = 0; i < outlines.Length; i++)
        {
            Draw(outlines[i], delays[i]);
            // The fill starts 340 ms in, while the outline is still drawing; the outline completes
            // at 0.82 × 640 ≈ 525 ms.
            fills[i].BeginAnimation(OpacityProperty,
                new DoubleAnimation(0, 1, TimeSpan.FromMilliseconds(260)) { BeginTime = TimeSpan.FromMilliseconds(delays[i] + 340) });
        }

        // The glow comes up behind it.
        var expand = new KeySpline(0.0, 0.0, 0.58, 1.0);
        Bloom.BeginAnimation(OpacityProperty, Keys(500, 1500, expand, (.32, 1), (1, .42)));
        var swell = Keys(500, 1500, expand, (0, .55), (.32, 1), (1, 1.08));
        BloomScale.BeginAnimation(ScaleTransform.ScaleXProperty, swell);
        BloomScale.BeginAnimation(ScaleTransform.ScaleYProperty, swell);
        BigNGlow.BeginAnimation(DropShadowEffect.BlurRadiusProperty, Keys(560, 1400, expand, (.35, 34), (1, 14)));
        BigNGlow.BeginAnimation(DropShadowEffect.OpacityProperty, Keys(560, 1400, expand, (.35, .95), (1, .45)));

        // A little later, the name and the hello come in underneath.
        var greet = TimeSpan.FromMilliseconds(860);
        Greet.BeginAnimation(OpacityProperty, new DoubleAnimation(0, 1, TimeSpan.FromMilliseconds(620)) { BeginTime = greet, EasingFunction = Settle });
        GreetMove.BeginAnimation(TranslateTransform.YProperty, new DoubleAnimation(16, 0, TimeSpan.FromMilliseconds(620)) { BeginTime = greet, EasingFunction = Settle });

        // Everything started above has ended by 2000 ms, when the bloom finishes; the rest is a
        // hold.
        await Task.Delay(2300);

        // Fly down into the brand on its own path: slow at first, then easing in
        // so the mark arrives rather than slamming.
        Point origin = new(ActualWidth / 2, ActualHeight * OriginShare);
        // The brand bounds in this control's coordinates. The N's centre moves to the target
        // centre. A 40-wide brand gives scale 40 / 400 = 0.1. If the brand is not visible, the
        // rect starts at the origin: the N shifts by 200, 200 and keeps scale 1.
        Rect target = brand.IsVisible
            ? brand.TransformToVisual(this).TransformBounds(new Rect(brand.RenderSize))
            : new Rect(origin, new Size(NSize, NSize));

        var travel = new KeySpline(0.65, 0.00, 0.15, 1.00);
        BigNMove.BeginAnimation(TranslateTransform.XProperty,
            Keys(0, 760, travel, (1, target.X + target.Width / 2 - origin.X)));
        BigNMove.BeginAnimation(TranslateTransform.YProperty,
            Keys(0, 760, travel, (1, target.Y + target.Height / 2 - origin.Y)));
        var shrink = Keys(0, 760, travel, (1, target.Width / NSize));
        BigNScale.BeginAnimation(ScaleTransform.ScaleXProperty, shrink);
        BigNScale.BeginAnimation(ScaleTransform.ScaleYProperty, shrink);

        // With only a To value, each fade starts from whatever value is showing now.
        Greet.BeginAnimation(OpacityProperty, new DoubleAnimation(0, TimeSpan.FromMilliseconds(200)));
        Bloom.BeginAnimation(OpacityProperty, new DoubleAnimation(0, TimeSpan.FromMilliseconds(420)));
        StageBrush.BeginAnimation(SolidColorBrush.ColorProperty,
            new ColorAnimation(Color.FromArgb(0, Night.R, Night.G, Night.B), TimeSpan.FromMilliseconds(560))
            { BeginTime = TimeSpan.FromMilliseconds(120), EasingFunction = new QuadraticEase { EasingMode = EasingMode.EaseOut } });

        // Covers the 760 ms flight and the stage fade, which ends at 680 ms.
        await Task.Delay(800);

        // The mark is back in its place: one calm beat on it.
        Visibility = Visibility.Collapsed;
        // Leaves the dark stage and hidden parts ready for the next run.
        Reset();
        Pulse(brand);
    }

    /// <summary>
    /// The whole sequence is positioned from this one line. Moving it moves the letter,
    /// the light and the greeting together.
    /// </summary>
    void PlaceOrigin()
    {
        var top = ActualHeight * OriginShare;
        Origin.Margin = new Thickness(0, top, 0, 0);
        Greet.Margin = new Thickness(0, top + GreetBelow, 0, 0);
    }

    void Reset()
    {
        UIElement[] hidden = { Streak1, Streak2, Streak3, Fill1, Fill2, Fill3, Outline1, Outline2, Outline3, Bloom, Greet };
        foreach (var element in hidden)
        {
            // The held animated value would hide the local value, so the animation is removed
            // first.
            element.BeginAnimation(OpacityProperty, null);
            element.Opacity = 0;
        }

        TranslateTransform[] moved = { Streak1Move, Streak2Move, Streak3Move, BigNMove };
        foreach (var move in moved)
        {
            move.BeginAnimation(TranslateTransform.XProperty, null);
            move.BeginAnimation(TranslateTransform.YProperty, null);
            move.X = 0;
            move.Y = 0;
        }

        ScaleTransform[] sized = { BloomScale, BigNScale };
        foreach (var scale in sized)
        {
            scale.BeginAnimation(ScaleTransform.ScaleXProperty, null);
            scale.BeginAnimation(ScaleTransform.ScaleYProperty, null);
            scale.ScaleX = 1;
            scale.ScaleY = 1;
        }

        BigNGlow.BeginAnimation(DropShadowEffect.BlurRadiusProperty, null);
        BigNGlow.BeginAnimation(DropShadowEffect.OpacityProperty, null);
        BigNGlow.BlurRadius = 0;
        BigNGlow.Opacity = 0;

        GreetMove.BeginAnimation(TranslateTransform.YProperty, null);
        GreetMove.Y = 16;

        StageBrush.BeginAnimation(SolidColorBrush.ColorProperty, null);
        StageBrush.Color = Night;
    }

    /// <summary>One streak: slides in from the left, fading in and then out as it reaches the mark.</summary>
    static void Fly(UIElement streak, TranslateTransform move, double distance, int delay)
    {
        var glide = new KeySpline(0.5, 0, 0.2, 1);
        streak.BeginAnimation(OpacityProperty,
            Keys(delay, 420, null, (0, 0), (.4, 1), (.92, 1), (1, 0)));
        move.BeginAnimation(TranslateTransform.XProperty,
            Keys(delay, 420, glide, (0, -distance), (.4, -distance * .55), (.92, -40), (1, 0)));
    }

    /// <summary>One stroke: draws itself in, then fades out as the fill takes over.</summary>
    static void Draw(Path outline, int delay)
    {
        // StrokeDashArray counts in multiples of StrokeThickness, so the path length is divided by
        // it. Outline1 is a 14 by 70 rectangle: 168 / 1.5 = 112.
        var length = Length(outline.Data) / outline.StrokeThickness;
        // One dash and one gap, each as long as the whole stroke. Sliding the offset from length
        // to 0 reveals the outline progressively.
        outline.StrokeDashArray = new DoubleCollection { length, length };
        outline.BeginAnimation(Shape.StrokeDashOffsetProperty,
            Keys(delay, 640, new KeySpline(0.45, 0, 0.2, 1), (0, length), (.82, 0)));
        outline.BeginAnimation(OpacityProperty,
            Keys(delay, 640, null, (0, 1), (.82, 1), (1, 0)));
    }

    /// <summary>A small confirming settle on the real mark once the letter is back in it.</summary>
    static void Pulse(FrameworkElement brand)
    {
        var scale = new ScaleTransform(1, 1);
        brand.RenderTransformOrigin = new Point(.5, .5);
        // This replaces any RenderTransform the brand already had.
        brand.RenderTransform = scale;
        var rise = new KeySpline(.22, 1.0, .36, 1.0);
        var keys = Keys(0, 520, rise, (.35, 1.16), (1, 1));
        scale.BeginAnimation(ScaleTransform.ScaleXProperty, keys);
        scale.BeginAnimation(ScaleTransform.ScaleYProperty, keys);
    }

    /// <summary>
    /// A call with no key at 0 starts from the property's current value.
    /// </summary>
    static AnimationTimeline Keys(int delay, int milliseconds, KeySpline? spline,
        params (double Percent, double Value)[] keys)
    {
        // The one spline is shared by every key frame; frozen it is read-only and can be shared.
        if (spline != null && !spline.IsFrozen) spline.Freeze();
        var animation = new DoubleAnimationUsingKeyFrames
        {
            BeginTime = TimeSpan.FromMilliseconds(delay),
            Duration = TimeSpan.FromMilliseconds(milliseconds)
        };
        foreach (var (percent, value) in keys)
            animation.KeyFrames.Add(spline == null
                ? new LinearDoubleKeyFrame(value, KeyTime.FromPercent(percent))
                : new SplineDoubleKeyFrame(value, KeyTime.FromPercent(percent), spline));
        return animation;
    }

    /// <summary>
    /// Length of an arbitrary geometry as one continuous line: flattened, then walked
    /// segment by segment. Used to dash the strokes and read them back off.
    /// </summary>
    static double Length(Geometry geometry)
    {
        double total = 0;
        foreach (var figure in geometry.GetFlattenedPathGeometry().Figures)
        {
            Point at = figure.StartPoint;
            foreach (var segment in figure.Segments)
            {
                // Flattening leaves only line-type segments; any other kind would add nothing to
                // the length.
                IEnumerable<Point> next = segment switch
                {
                    PolyLineSegment poly => poly.Points,
                    LineSegment line => new[] { line.Point },
                    _ => Array.Empty<Point>()
                };
                foreach (var point in next)
                {
                    total += (point - at).Length;
                    at = point;
                }
            }
            // The Z in each outline closes the figure, and the flattened figure has no segment for
            // that last edge. Without adding it, the dash would end short of the full outline.
            if (figure.IsClosed) total += (figure.StartPoint - at).Length;
        }
        return total;
    }
}
