using System.Globalization;
using System.Windows.Data;

namespace TordeVan.Dashboard.Views.Controls;

/// <summary>
/// True when the two bound values are equal, for a choice marked checked when its id is the
/// selected one. One way only: the choice runs a command rather than writing back.
/// </summary>
public sealed class EqualValuesConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object? parameter, CultureInfo culture) =>
        values.Length == 2 && Equals(values[0], values[1]);

    public object[] ConvertBack(object value, Type[] targetTypes, object? parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
