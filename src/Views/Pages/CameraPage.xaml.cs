/*
 * Drives a camera page from a CameraStudioViewModel taken from DataContext, whose property changes
 * are routed to small redraw methods. While the view model is active, shows the preview and the
 * page is loaded, a CameraPreviewPump reads frames from shared memory and each WPF render pass
 * paints the newest frame into one reused WriteableBitmap. A 100 ms timer watches frame age and
 * redraws the histogram. Mouse input on the preview and on the field thumbnail becomes picture
 * fractions for the view model. Measure picks a one- or two-column layout, and preset tiles are
 * renamed through their IsRenaming flag.
 */
using TordeVan.Dashboard.Services.Camera;
using TordeVan.Dashboard.ViewModels;
using TordeVan.Dashboard.Views.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace TordeVan.Dashboard.Views.Pages
{
    public partial class CameraPage : UserControl
    {
        /// <summary>
        /// When no frame has been painted for longer than this, CheckPictureAge reports the picture
        /// as lost.
        /// </summary>
        private static readonly TimeSpan PictureTimeout = TimeSpan.FromSeconds(2);

        /// <summary>
        /// Null until the first measure with a finite width; each new layout is compared with this
        /// one so an equal layout changes nothing.
        /// </summary>
        private CameraPageLayout? layout;

        /// <summary>
        /// Runs only while preview reading is on; each tick checks frame age and redraws the
        /// histogram, about ten times a second.
        /// </summary>
        private readonly DispatcherTimer pictureTimer = new(DispatcherPriority.Background)
        {
            Interval = TimeSpan.FromMilliseconds(100),
        };
        /// <summary>
        /// Buffer filled by the pump on every timer tick and reused, sized by the reader's bin
        /// count.
        /// </summary>
        private readonly int[] histogramBins = new int[CameraPreviewReader.HistogramBins];
        /// <summary>
        /// One curve instance serves the whole life of the page and gets the bins on each tick.
        /// </summary>
        private readonly HistogramCurve histogramCurve = new();

        private CameraStudioViewModel? studio;
        private CameraPreviewPump? pump;
        /// <summary>
        /// True while OnRendering is subscribed to CompositionTarget.Rendering, so the handler is
        /// added once and removed once.
        /// </summary>
        private bool paintsEveryRefresh;
        /// <summary>
        /// Created on the first frame and then reused; Snapshot also reads it, so it keeps the last
        /// painted picture after reading stops.
        /// </summary>
        private WriteableBitmap? bitmap;
        /// <summary>
        /// UTC time of the last painted frame; DateTime.MinValue before the first one.
        /// </summary>
        private DateTime lastFrameAt;
        /// <summary>
        /// Last mouse point of a preview drag, in surface coordinates; null when no drag is in
        /// progress.
        /// </summary>
        private Point? dragFrom;
        private bool thumbnailDragging;

        /// <summary>
        /// Reading depends on IsLoaded as well as on the view model, so Loaded re-evaluates it and
        /// Unloaded stops it.
        /// </summary>
        public CameraPage()
        {
            InitializeComponent();
            pictureTimer.Tick += (_, _) =>
            {
                CheckPictureAge();
                DrawHistogram();
            };
            DataContextChanged += (_, e) => Attach(e.NewValue as CameraStudioViewModel);
            Preview.SizeChanged += (_, e) => FitPreview(e.NewSize);
            Loaded += (_, _) => UpdatePreviewReading();
            Unloaded += (_, _) => StopPreviewReading();
        }

        /// <summary>
        /// The old view model is unsubscribed first so it no longer drives the page. The new one's
        /// current values are pushed at once, because no change event will arrive for them. A null
        /// view model ends with reading stopped.
        /// </summary>
        private void Attach(CameraStudioViewModel? next)
        {
            if (studio != null)
            {
                studio.PropertyChanged -= OnStudioChanged;
            }
            studio = next;
            if (studio != null)
            {
                studio.PropertyChanged += OnStudioChanged;
                ShowThumbnail();
                PlaceThumbnailWindow();
                ShowBiasTicks();
            }
            UpdatePreviewReading();
        }

        /// <summary>
        /// Only the listed properties repaint anything; every other name is ignored.
        /// </summary>
        private void OnStudioChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CameraStudioViewModel.IsActive):
                case nameof(CameraStudioViewModel.IsPreviewShown):
                    UpdatePreviewReading();
                    break;
                case nameof(CameraStudioViewModel.FieldThumbnail):
                    ShowThumbnail();
                    break;
                case nameof(CameraStudioViewModel.ThumbnailWidth):
                case nameof(CameraStudioViewModel.ThumbnailHeight):
                case nameof(CameraStudioViewModel.ShownWindow):
                    PlaceThumbnailWindow();
                    break;
                case nameof(CameraStudioViewModel.BiasMin):
                case nameof(CameraStudioViewModel.BiasMax):
                    ShowBiasTicks();
                    break;
            }
        }

        // The monitor is read from shared memory, never from the control channel.
        private void UpdatePreviewReading()
        {
            // Feeding needs all four conditions: a view model, IsActive, IsPreviewShown and a
            // loaded page. Dropping any one of them, for example hiding the preview, takes the
            // else branch.
            CameraStudioViewModel? viewModel = studio;
            bool feed = viewModel != null && viewModel.IsActive && viewModel.IsPreviewShown && IsLoaded;
            if (feed)
            {
                // The pump is built on the first feed and kept afterwards; Stop does not discard
                // it, so later starts reuse the same reader.
                pump ??= new CameraPreviewPump(new CameraPreviewReader(new SharedCameraPreviewMemory("Local\\TordeVanCameraPreview")));
                pump.Start();
                // This method can run several times in a row, for example when IsActive and
                // IsPreviewShown both change, so the flag keeps OnRendering from being subscribed
                // twice.
                if (!paintsEveryRefresh)
                {
                    CompositionTarget.Rendering += OnRendering;
                    paintsEveryRefresh = true;
                }
                pictureTimer.Start();
            }
            else
            {
                StopPreviewReading();
            }
        }

        /// <summary>
        /// Can run when nothing was started: the pump may be null, and the flag guards the
        /// unsubscribe.
        /// </summary>
        private void StopPreviewReading()
        {
            pump?.Stop();
            if (paintsEveryRefresh)
            {
                CompositionTarget.Rendering -= OnRendering;
                paintsEveryRefresh = false;
            }
            pictureTimer.Stop();
        }

        /// <summary>
        /// Runs once per WPF render pass and does nothing unless the pump has a new frame and the
        /// view model is active.
        /// </summary>
        private void OnRendering(object? sender, EventArgs e)
        {
            if (pump == null || studio is not { IsActive: true } || !pump.TryTakeFrame(out byte[] pixels))
            {
                return;
            }
            if (bitmap == null)
            {
                // Bgr32 at 96 dpi, with the reader's fixed size; the image control gets it once
                // and then sees every later WritePixels.
                bitmap = new WriteableBitmap(CameraPreviewReader.Width, CameraPreviewReader.Height, 96, 96, PixelFormats.Bgr32, null);
                PreviewImage.Source = bitmap;
            }
            // The stride is a fixed 3840 bytes per row, which is 960 pixels at four bytes per
            // Bgr32 pixel, so pixels must be laid out in rows of that size.
            bitmap.WritePixels(
                new Int32Rect(0, 0, CameraPreviewReader.Width, CameraPreviewReader.Height),
                pixels,
                3840,
                0);
            // The timestamp feeds CheckPictureAge, and ReportPicture(true) is sent for every
            // painted frame.
            lastFrameAt = DateTime.UtcNow;
            studio.ReportPicture(true);
        }

        private void DrawHistogram()
        {
            // With no pump, no picture or no histogram copy, the curve is cleared rather than left
            // stale.
            if (pump == null || studio is not { HasPicture: true } || !pump.TryCopyHistogram(histogramBins))
            {
                HistogramCurvePath.Data = null;
                return;
            }
            // Points use one unit per bin across and 0 to 1 down, with 1 at the bottom, so a
            // height of 0.75 plots at y 0.25.
            IReadOnlyList<double> heights = histogramCurve.Next(histogramBins);
            var geometry = new StreamGeometry();
            using (StreamGeometryContext context = geometry.Open())
            {
                // An unstroked line along the top makes the geometry's bounds span the full bin
                // width and the full 0 to 1 height, whatever the peaks are.
                context.BeginFigure(new Point(0, 0), isFilled: false, isClosed: false);
                context.LineTo(new Point(heights.Count - 1, 0), false, false);
                // The filled figure starts at the bottom-left, climbs through every bin, and drops
                // unstroked to the bottom-right; closing it returns along the base.
                context.BeginFigure(new Point(0, 1), isFilled: true, isClosed: true);
                for (int i = 0; i < heights.Count; i++)
                {
                    context.LineTo(new Point(i, 1 - heights[i]), true, true);
                }
                context.LineTo(new Point(heights.Count - 1, 1), false, false);
            }
            // Freezing lets the geometry be handed to the path without further change tracking.
            geometry.Freeze();
            HistogramCurvePath.Data = geometry;
        }

        // The exposure compensation track runs between the camera's own limits. A tick sits at each
        // whole stop, or at each third of a stop on a narrow track, and the zero tick is taller and
        // brighter; the ends and zero carry labels.
        private void ShowBiasTicks()
        {
            // Both panels are cleared first, so an early return leaves no stale ticks.
            BiasTicks.Children.Clear();
            BiasEnds.Children.Clear();
            // An empty or inverted range draws nothing, which also keeps span above zero for the
            // divisions below.
            if (studio == null || studio.BiasMax <= studio.BiasMin)
            {
                return;
            }
            double min = studio.BiasMin;
            double max = studio.BiasMax;
            double span = max - min;
            // A range inside ±2 gets third-stop ticks: −2..+2 gives 13 ticks, while −3..+3 gets
            // whole stops and 7 ticks.
            double step = min >= -2 && max <= 2 ? 1d / 3d : 1;
            // The loop starts at the first multiple of step at or above min. The 1e-9 terms absorb
            // rounding, so min −2 with step 1/3 starts at −6 thirds rather than −5, and a max
            // reached by repeated addition still gets its tick.
            for (double value = Math.Ceiling(min / step - 1e-9) * step; value <= max + 1e-9; value += step)
            {
                // The running sum gathers rounding error, so zero is found with a tolerance, not
                // by equality.
                bool zero = Math.Abs(value) < 1e-9;
                var tick = new Rectangle { Width = 1, Height = zero ? 6 : 4 };
                tick.SetResourceReference(Shape.FillProperty, zero ? "Rentero.TextDim" : "Rentero.Hairline");
                // The position along the track is a 0..1 fraction: with min −2 and max +2, a value
                // of 0 sits at 0.5.
                FractionPanel.SetFraction(tick, (value - min) / span);
                BiasTicks.Children.Add(tick);
            }
            // Labels go at the two ends and at zero; zero is skipped when the range does not
            // contain it.
            foreach (double value in new[] { min, 0d, max })
            {
                if (value < min || value > max)
                {
                    continue;
                }
                // The format shows a plus on positive values, a minus sign on negative ones and
                // plain 0 for zero; 1.5 gives "+1.5" and −2 gives "−2".
                var label = new TextBlock
                {
                    Text = value.ToString("+0.#;−0.#;0", CultureInfo.CurrentCulture),
                    Style = (Style)FindResource("TrackEnd"),
                };
                FractionPanel.SetFraction(label, (value - min) / span);
                BiasEnds.Children.Add(label);
            }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // Every measure recomputes the layout, which assigns the inspector's width before the
            // monitor competes for the row.
            if (!double.IsInfinity(constraint.Width))
            {
                // An unbounded width, as inside a horizontal scroller, gives no layout, so the
                // previous one stays in place.
                ApplyLayout(CameraPageLayout.For(constraint.Width));
            }
            return base.MeasureOverride(constraint);
        }

        /// <summary>
        /// In two columns the settings and the reset button sit in column 2 of row 0 beside the
        /// monitor. In one column the gap and settings columns shrink to zero, and the settings
        /// move under the monitor in row 1 with top margins, the button spanning all three columns.
        /// </summary>
        private void ApplyLayout(CameraPageLayout next)
        {
            if (layout == next)
            {
                return;
            }
            layout = next;
            bool two = next.TwoColumns;
            GapColumn.Width = new GridLength(two ? CameraPageLayout.Gap : 0);
            SettingsColumnWidth.Width = new GridLength(two ? CameraPageLayout.SettingsWidth : 0);
            foreach (FrameworkElement settings in new FrameworkElement[] { SettingsColumn, SettingsSentence })
            {
                Grid.SetColumn(settings, two ? 2 : 0);
                Grid.SetRow(settings, two ? 0 : 1);
                settings.Margin = two ? new Thickness(0) : new Thickness(0, 16, 0, 0);
            }
            Grid.SetRow(ResetAllButton, two ? 0 : 1);
            Grid.SetColumn(ResetAllButton, two ? 2 : 0);
            Grid.SetColumnSpan(ResetAllButton, two ? 1 : 3);
            ResetAllButton.HorizontalAlignment = two ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            ResetAllButton.Margin = two ? new Thickness(0) : new Thickness(0, 12, 0, 0);
        }

        private void CheckPictureAge()
        {
            // HasPicture must still be true, so a lost picture is reported once and not on every
            // tick. Frames stopping at time t are reported on the first tick after t plus 2 s.
            if (studio is { HasPicture: true } && DateTime.UtcNow - lastFrameAt > PictureTimeout)
            {
                studio.ReportPicture(false);
            }
        }

        // The monitor takes the page's width and keeps 16:9.
        private void FitPreview(Size size)
        {
            // A width of 1280 gives a height of 720.
            double height = Math.Round(size.Width * 9 / 16);
            // An unset (NaN) or clearly different height is written; one within half a pixel is
            // left alone, so repeated size changes do not keep re-setting it.
            if (double.IsNaN(Preview.Height) || Math.Abs(Preview.Height - height) > 0.5)
            {
                Preview.Height = height;
            }
            // The top-left radius of the surface resource is used for all four corners, and the
            // clip covers whichever of the computed and actual heights is larger.
            double radius = ((CornerRadius)FindResource("Rentero.Radius.Surface")).TopLeft;
            Preview.Clip = new RectangleGeometry(new Rect(0, 0, size.Width, Math.Max(height, size.Height)), radius, radius);
        }

        /// <summary>
        /// A missing view model gives a picture size of 0 by 0.
        /// </summary>
        private Rect PictureRect()
        {
            return PreviewGeometry.PictureRect(
                PreviewSurface.ActualWidth,
                PreviewSurface.ActualHeight,
                studio?.PictureWidth ?? 0,
                studio?.PictureHeight ?? 0);
        }

        private void OnPreviewWheel(object sender, MouseWheelEventArgs e)
        {
            if (studio is not { IsLive: true })
            {
                return;
            }
            Point point = PreviewGeometry.ToPicture(e.GetPosition(PreviewSurface), PictureRect());
            // One wheel notch has a delta of 120: a notch up zooms by ZoomStep, a notch down by
            // 1/ZoomStep, and a half notch by its square root. The point under the mouse is passed
            // in picture coordinates.
            studio.WheelAt(Math.Pow(CameraFraming.ZoomStep, e.Delta / 120d), point.X, point.Y);
            e.Handled = true;
        }

        private void OnPreviewDown(object sender, MouseButtonEventArgs e)
        {
            if (studio is not { IsLive: true })
            {
                return;
            }
            // A click gives the picture the keyboard, so the arrow keys steer it.
            PreviewSurface.Focus();
            // A double click frames the wide shot and starts no drag.
            if (e.ClickCount == 2)
            {
                studio.WideShot();
                e.Handled = true;
                return;
            }
            dragFrom = e.GetPosition(PreviewSurface);
            // Capturing the mouse keeps move events arriving while the pointer leaves the surface.
            PreviewSurface.CaptureMouse();
            e.Handled = true;
        }

        private void OnPreviewMove(object sender, MouseEventArgs e)
        {
            if (dragFrom is not Point from || studio == null || !PreviewSurface.IsMouseCaptured)
            {
                return;
            }
            Point current = e.GetPosition(PreviewSurface);
            Rect rect = PictureRect();
            // Movement is sent as a fraction of the picture's size: 64 px across a 640 px wide
            // picture is 0.1. Math.Max(1, …) avoids dividing by zero when the picture rect is
            // empty.
            studio.Drag((current.X - from.X) / Math.Max(1, rect.Width), (current.Y - from.Y) / Math.Max(1, rect.Height));
            // Moving the start point means each move sends only the change since the previous one.
            dragFrom = current;
        }

        private void OnPreviewUp(object sender, MouseButtonEventArgs e)
        {
            // The drag ends even when the mouse was not captured.
            dragFrom = null;
            if (PreviewSurface.IsMouseCaptured)
            {
                PreviewSurface.ReleaseMouseCapture();
            }
        }

        private void OnPreviewCaptureLost(object sender, MouseEventArgs e)
        {
            // Without a mouse-up the drag would otherwise stay open after capture is lost.
            dragFrom = null;
        }

        // Dragging over the field thumbnail steers the framing to the point under the mouse.
        private void OnThumbnailDown(object sender, MouseButtonEventArgs e)
        {
            // Steering starts on the press itself, so a single click already moves the framing.
            thumbnailDragging = true;
            FieldThumbnailBox.CaptureMouse();
            CenterOnThumbnail(e.GetPosition(ThumbnailCanvas));
            e.Handled = true;
        }

        private void OnThumbnailMove(object sender, MouseEventArgs e)
        {
            if (!thumbnailDragging)
            {
                return;
            }
            CenterOnThumbnail(e.GetPosition(ThumbnailCanvas));
            e.Handled = true;
        }

        private void OnThumbnailUp(object sender, MouseButtonEventArgs e)
        {
            thumbnailDragging = false;
            FieldThumbnailBox.ReleaseMouseCapture();
            e.Handled = true;
        }

        // As on the preview, a drag whose capture is taken away gets no mouse-up and ends here.
        private void OnThumbnailCaptureLost(object sender, MouseEventArgs e)
        {
            thumbnailDragging = false;
        }

        private void CenterOnThumbnail(Point point)
        {
            // The point becomes a 0..1 fraction of the thumbnail, clamped so dragging past an edge
            // pins to that edge: x −20 gives 0, and x 150 on a width of 100 gives 1.
            studio?.ThumbnailAt(
                Math.Clamp(point.X / Math.Max(1, studio.ThumbnailWidth), 0, 1),
                Math.Clamp(point.Y / Math.Max(1, studio.ThumbnailHeight), 0, 1));
        }

        private void ShowThumbnail()
        {
            byte[]? bytes = studio?.FieldThumbnail;
            // A null or empty byte array clears the image.
            if (bytes == null || bytes.Length == 0)
            {
                ThumbnailImage.Source = null;
                return;
            }
            try
            {
                using var stream = new MemoryStream(bytes);
                var image = new BitmapImage();
                image.BeginInit();
                // OnLoad decodes every byte during EndInit, which lets the stream be disposed when
                // the block ends.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
                image.Freeze();
                ThumbnailImage.Source = image;
            }
            catch (Exception exception) when (exception is NotSupportedException or FileFormatException or IOException or InvalidOperationException or ArgumentException)
            {
                // An image that cannot be read leaves the box empty.
                ThumbnailImage.Source = null;
            }
        }

        /// <summary>
        /// ShownWindow is scaled by the thumbnail's size, so a Left of 0.25 on a 200 px wide
        /// thumbnail places the frame at 50 px. Each side is kept at least 2 px so a tight zoom
        /// stays visible.
        /// </summary>
        private void PlaceThumbnailWindow()
        {
            if (studio == null)
            {
                return;
            }
            FieldRect window = studio.ShownWindow;
            Canvas.SetLeft(ThumbnailWindow, window.Left * studio.ThumbnailWidth);
            Canvas.SetTop(ThumbnailWindow, window.Top * studio.ThumbnailHeight);
            ThumbnailWindow.Width = Math.Max(2, window.Width * studio.ThumbnailWidth);
            ThumbnailWindow.Height = Math.Max(2, window.Height * studio.ThumbnailHeight);
        }

        private void OnSavePreset(object sender, RoutedEventArgs e)
        {
            // Snapshot may return null, and SavePreset then receives no card.
            studio?.SavePreset(Snapshot());
        }

        // The card is a small JPEG of the monitor's current picture.
        private byte[]? Snapshot()
        {
            // Without a painted bitmap or a current picture there is no card to make.
            if (bitmap == null || studio is not { HasPicture: true })
            {
                return null;
            }
            const int cardWidth = 192;
            // Integer arithmetic: 192 × 9 / 16 is exactly 108.
            const int cardHeight = cardWidth * 9 / 16;
            // Each axis is scaled separately, so the card is always 192 by 108 whatever the
            // bitmap's proportions.
            var reduced = new TransformedBitmap(bitmap, new System.Windows.Media.ScaleTransform(cardWidth / (double)bitmap.PixelWidth, cardHeight / (double)bitmap.PixelHeight));
            var encoder = new JpegBitmapEncoder { QualityLevel = 80 };
            encoder.Frames.Add(BitmapFrame.Create(reduced));
            using var stream = new MemoryStream();
            encoder.Save(stream);
            return stream.ToArray();
        }

        private void OnPresetNameDown(object sender, MouseButtonEventArgs e)
        {
            // Only a double click on a tile's name starts renaming; single clicks pass through
            // unhandled.
            if (e.ClickCount == 2 && sender is FrameworkElement element && element.DataContext is CameraPresetTile tile)
            {
                tile.IsRenaming = true;
                e.Handled = true;
            }
        }

        // The context menu offers the same action for those who would rather not double-click.
        private void OnRenamePresetMenu(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement element && element.DataContext is CameraPresetTile tile)
            {
                tile.IsRenaming = true;
            }
        }

        // The box seeds with the current name, then takes focus and selects it in a later step.
        private void OnRenameBoxShown(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is true && sender is TextBox box && box.DataContext is CameraPresetTile tile)
            {
                box.Text = tile.Name;
                // The queued call runs at Input priority after the current handler has returned.
                box.Dispatcher.BeginInvoke(DispatcherPriority.Input, () =>
                {
                    box.Focus();
                    box.SelectAll();
                });
            }
        }

        private void OnRenameKey(object sender, KeyEventArgs e)
        {
            if (sender is not TextBox box || box.DataContext is not CameraPresetTile tile)
            {
                return;
            }
            // Enter commits the typed name, Escape leaves the old name, and all other keys pass
            // through to the box.
            if (e.Key == Key.Enter)
            {
                FinishRename(tile, box.Text);
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                tile.IsRenaming = false;
                e.Handled = true;
            }
        }

        private void OnRenameLostFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Enter and Escape have already cleared IsRenaming, so the focus loss that follows
            // them commits nothing a second time and does not save a cancelled name.
            if (sender is TextBox box && box.DataContext is CameraPresetTile tile && tile.IsRenaming)
            {
                FinishRename(tile, box.Text);
            }
        }

        private void FinishRename(CameraPresetTile tile, string name)
        {
            // The flag is cleared before the rename goes out, so a focus loss caused by hiding the
            // box finds it false.
            tile.IsRenaming = false;
            studio?.RenamePreset(tile.Index, name);
        }

        // Text for the XAML.

        public static string TitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Title");
        /// <summary>
        /// Every getter looks its string up again on each read; nothing is cached here.
        /// </summary>
        public static string LiveLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Studio.Live");
        public static string GridLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Preview.Grid");
        public static string MirrorLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Preview.Mirror");
        public static string HintLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Preview.Hint");
        public static string PresetsTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Presets.Title");
        public static string SavePresetLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Presets.Save");
        public static string RemovePresetLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Presets.Remove");
        public static string LensTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Lens.Title");
        public static string ZoomLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Zoom");
        public static string SharpLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Zoom.Sharp");
        public static string CenterLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Center");
        public static string ArrowLeftLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Arrow.Left");
        public static string ArrowRightLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Arrow.Right");
        public static string ArrowUpLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Arrow.Up");
        public static string ArrowDownLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Arrow.Down");
        public static string HeatFallbackLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.HeatFallback");
        public static string ExposureTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Exposure.Title");
        public static string AutoLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Mode.Auto");
        public static string ManualLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Mode.Manual");
        public static string IsoLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Exposure.Iso");
        public static string ShutterLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Exposure.Shutter");
        public static string BiasLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Exposure.Bias");
        public static string WhiteBalanceTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.WhiteBalance.Title");
        public static string TemperatureLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.WhiteBalance.Temperature");
        public static string TintLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.WhiteBalance.Tint");
        public static string FocusTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Focus.Title");
        public static string DistanceLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Focus.Distance");
        public static string RenamePresetLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Presets.Rename");
        public static string RenameHintLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Presets.RenameHint");
        public static string FocusNearLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Focus.Near");
        public static string FocusFarLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Focus.Far");
        public static string LightTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Light.Title");
        public static string LightDescriptionLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Light.Description");
        public static string LightLevelLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Light.Level");
        public static string ResetAllLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.ResetAll");
        public static string AdvancedStatsLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.AdvancedStats");

        public static string VirtualCameraTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.VirtualCameraTitle");
        public static string ProductNameLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.ProductName");
        public static string FramesFigureLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Figure.Frames");
        public static string FpsFigureLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Figure.Fps");
        public static string LastFrameFigureLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Figure.LastFrame");
        public static string SourceLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.SourceLabel");
        public static string OutputLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.OutputLabel");
        public static string RegisteredLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Registered");
        public static string DecoderLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Decoder");
        public static string MailboxLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Mailbox");
        public static string FitLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Fit");
        public static string ReceptionTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.ReceptionTitle");
        public static string SinceStartLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.SinceStart");
        public static string ReceivedFigureLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Figure.Received");
        public static string AcceptedFigureLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Figure.Accepted");
        public static string RefusedFigureLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Figure.Refused");
        public static string ReasonColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Column.Reason");
        public static string CountColumnLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Column.Count");
        public static string MalformedLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.Malformed");
        public static string PlaintextLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.PlaintextOnKeyedStream");
        public static string NoKeyLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.EncryptedWithoutKey");
        public static string AuthFailedLabel => TordeVan.Dashboard.Resources.StringTable.Get("Camera.AuthenticationFailed");

        /// <summary>
        /// These two read keys from the Overview group rather than the Camera one.
        /// </summary>
        public static string HostStoppedTitleLabel => TordeVan.Dashboard.Resources.StringTable.Get("Overview.HostStopped");
        public static string HostStoppedHelpLabel => TordeVan.Dashboard.Resources.StringTable.Get("Overview.HostStoppedHelp");
    }
}
