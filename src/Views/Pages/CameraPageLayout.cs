namespace TordeVan.Dashboard.Views.Pages;

// Disposition de la page caméra : réglages à côté de l'aperçu dès que la page
// est assez large, sinon en une seule colonne.
public readonly record struct CameraPageLayout(bool TwoColumns)
{
    public const double SettingsWidth = 352d;
    public const double Gap = 24d;
    public const double TwoColumnsFrom = 900d;

    /// <summary>
    /// A width of exactly 900 already gives two columns; 899.9 stays single-column.
    /// </summary>
    public static CameraPageLayout For(double pageWidth)
        => new CameraPageLayout(pageWidth >= TwoColumnsFrom);
}
