using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard;

/// <summary>
/// The notification-area icon: Open and Exit in its menu, a double-click opens the window,
/// and a dot on the icon plus a balloon announce an update.
/// </summary>
public sealed class TrayIcon : IDisposable
{
    private readonly System.Windows.Forms.NotifyIcon notifyIcon;
    private readonly System.Windows.Forms.ContextMenuStrip menu = new();
    private readonly System.Drawing.Icon icon;
    private System.Drawing.Icon? dotted;

    public TrayIcon(System.Drawing.Icon icon)
    {
        this.icon = icon;
        menu.Items.Add(StringTable.Get("Tray.Open"), null, (_, _) => OpenRequested?.Invoke(this, EventArgs.Empty));
        menu.Items.Add(StringTable.Get("Tray.Exit"), null, (_, _) => ExitRequested?.Invoke(this, EventArgs.Empty));
        notifyIcon = new System.Windows.Forms.NotifyIcon
        {
            Icon = icon,
            Text = StringTable.Get(StringTable.Keys.ShellProductName),
            ContextMenuStrip = menu,
            Visible = true,
        };
        notifyIcon.DoubleClick += (_, _) => OpenRequested?.Invoke(this, EventArgs.Empty);
        notifyIcon.BalloonTipClicked += (_, _) => NoticeClicked?.Invoke(this, EventArgs.Empty);
    }

    public event EventHandler? OpenRequested;

    public event EventHandler? ExitRequested;

    /// <summary>The update balloon was clicked.</summary>
    public event EventHandler? NoticeClicked;

    public void SetUpdateDot(bool on) => notifyIcon.Icon = on ? dotted ??= WithDot(icon) : icon;

    public void ShowUpdateNotice(string title, string text) =>
        notifyIcon.ShowBalloonTip(10_000, title, text, System.Windows.Forms.ToolTipIcon.Info);

    public void Dispose()
    {
        // Hidden first, so the icon does not linger in the notification area until hovered.
        notifyIcon.Visible = false;
        notifyIcon.Dispose();
        menu.Dispose();
        dotted?.Dispose();
    }

    /// <summary>The icon at tray size with a dot in its top-right corner.</summary>
    private static System.Drawing.Icon WithDot(System.Drawing.Icon icon)
    {
        var size = System.Windows.Forms.SystemInformation.SmallIconSize;
        using var bitmap = new System.Drawing.Bitmap(size.Width, size.Height);
        using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
        using (var sized = new System.Drawing.Icon(icon, size))
        using (var brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 176, 32)))
        {
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.DrawIcon(sized, new System.Drawing.Rectangle(0, 0, size.Width, size.Height));
            var dot = size.Width * 7 / 16;
            graphics.FillEllipse(brush, size.Width - dot, 0, dot, dot);
        }

        // Made once and kept for the app's life; its handle is freed when the process ends.
        return System.Drawing.Icon.FromHandle(bitmap.GetHicon());
    }
}
