/*
 * Maps a bool binding to one of two configurable values of type T, and back again; the Yes/No
 * subclass fixes both values as strings.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ELVIREN.JaldeVio.Presentation.WPF.Converters
{
    public class BoolToValueConverter<T> : IValueConverter
    {
        public T FalseValue { get; set; }
        public T TrueValue { get; set; }

        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Null shows FalseValue; any non-null value that is not a bool makes the cast below
            // throw.
            if (value is null)
            {
                return FalseValue;
            }

            return (bool)value ? TrueValue : FalseValue;
        }

        /// <summary>
        /// Only a value equal to TrueValue converts back to true; FalseValue, null or anything else
        /// gives false.
        /// </summary>
        public object ConvertBack(object value, Type? targetType, object? parameter, CultureInfo culture)
            => value != null && value.Equals(TrueValue);
    }

    public class BooleanToYesNoConverter : BoolToValueConverter<string>
    {
        public BooleanToYesNoConverter()
        {
            TrueValue = "Yes";
            FalseValue = "No";
        }
    }
}
