/*
 * Maps a boolean binding value to one of two texts set as properties. It only works one way:
 * converting back throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Messenger.Conversor
{
    public class BooleanToStringConverter : IValueConverter
    {
        public string TextWhenTrue { get; set; }

        public string TextWhenFalse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unlike the color and image converters, an unsupported value or target type passes
            // the value through unchanged instead of giving null.
            if (!(targetType == typeof(string) && value is bool condition))
                return value;
            else
                return condition ? TextWhenTrue : TextWhenFalse;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
