using System;
using System.Globalization;

namespace System.Windows.Data
{
    /// <summary>
    /// Converts a binding's values from source to target (Convert) and back (ConvertBack).
    /// </summary>
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
