/*
 * Maps a boolean binding value to one of two image sources. Each source is built from its image
 * name once, when the name property is set, not on every conversion. Each setter sends the name
 * through one shared string-to-image-source converter and caches the result, so Convert only picks
 * between the two cached sources.
 */
using System;
using System.Globalization;
using Verion.Presentation.View.Layout.XamarinForms.Converters;
using Xamarin.Forms;

namespace Messenger.Conversor
{
    public class BooleanToImageSourceConverter : IValueConverter
    {
        /// <summary>
        /// This converter is created once in the constructor and reused by both name setters.
        /// </summary>
        private StringToImageSourceConverter converter;

        private string imageNameWhenTrue;
        private string imageNameWhenFalse;

        private ImageSource imageSourceWhenTrue;
        private ImageSource imageSourceWhenFalse;

        public BooleanToImageSourceConverter()
        {
            converter = new StringToImageSourceConverter();
        }

        public string ImageNameWhenTrue
        {
            get { return imageNameWhenTrue; }

            set
            {
                imageNameWhenTrue = value;
                // Setting a new name replaces the cached source. Until a name is set, the matching
                // source stays null, so Convert returns null for that boolean.
                imageSourceWhenTrue = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }

        public string ImageNameWhenFalse
        {
            get { return imageNameWhenFalse; }

            set
            {
                imageNameWhenFalse = value;
                imageSourceWhenFalse = (ImageSource)converter.Convert(value, typeof(ImageSource), null, null);
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a bool, or a target type other than ImageSource, gives null.
            if (!(targetType == typeof(ImageSource) && value is bool condition))
                return null;
            else
                return condition ? imageSourceWhenTrue : imageSourceWhenFalse;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
