namespace TordeVan.Dashboard.Views.Controls;

/// <summary>
/// Turns the preview's 64 luma bins into bar heights from 0 to 1, against the largest bin, eased
/// towards each new frame so the curve does not flicker.
/// </summary>
public sealed class HistogramCurve
{
    /// <summary>The share of the way to the new heights each call moves.</summary>
    private const double Easing = 0.4;

    private double[] heights = [];

    public IReadOnlyList<double> Next(int[] bins)
    {
        int peak = bins.Length == 0 ? 0 : bins.Max();
        bool first = heights.Length != bins.Length;
        if (first)
        {
            heights = new double[bins.Length];
        }
        for (int i = 0; i < bins.Length; i++)
        {
            double target = peak > 0 ? (double)bins[i] / peak : 0;
            // The first frame is shown as it is rather than growing up from nothing.
            heights[i] = first ? target : heights[i] + (target - heights[i]) * Easing;
        }
        // A copy, so the caller's list does not change under it on the next call.
        return [.. heights];
    }
}
