/*
 * Maps a boolean binding value to one of two colors set as properties. It only works one way:
 * converting back throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Messenger.Conversor
{
    public class BooleanToColorConverter : IValueConverter
    {
        public Color ColorWhenTrue { get; set; }

        public Color ColorWhenFalse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a bool, or a target type other than Color, gives null rather
            // than either color. For example, true bound to a Color property returns
            // ColorWhenTrue.
            if (!(targetType == typeof(Color) && value is bool condition))
                return null;
            else
                return condition ? ColorWhenTrue : ColorWhenFalse;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
