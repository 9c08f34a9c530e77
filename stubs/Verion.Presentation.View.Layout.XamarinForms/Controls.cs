// Stand-in for the maker's presentation framework, which can't be had: its controls, on
// Xamarin.Forms' own.
using System;
using System.Globalization;
using System.Linq;
using Verion.Presentation.View.Layout.XamarinForms.Converters;
using Xamarin.Forms;

namespace Verion.Presentation.View.Layout.XamarinForms.Controls
{
    public class ProportionalLabel : Label
    {
    }

    public class CheckBox : Xamarin.Forms.CheckBox
    {
    }

    /// <summary>
    /// An image whose Source is the name of an embedded resource, such as
    /// Messenger.Imagens.icone_ok.png.
    /// </summary>
    public class ImageVerion : Image
    {
        public static new readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(ImageVerion), propertyChanged: OnSourceChanged);

        private static readonly StringToImageSourceConverter converter = new StringToImageSourceConverter();

        public new string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        private static void OnSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Image)bindable).Source = (ImageSource)converter.Convert(newValue, typeof(ImageSource), null, null);
        }
    }
}

namespace Verion.Presentation.View.Layout.XamarinForms.Converters
{
    /// <summary>
    /// The name of an embedded resource -> an image that reads it from the assembly that holds it;
    /// null where no loaded assembly holds that name.
    /// </summary>
    public class StringToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var name = value as string;
            var assembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(candidate => !candidate.IsDynamic && candidate.GetManifestResourceNames().Contains(name));
            return assembly == null ? null : ImageSource.FromResource(name, assembly);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

namespace Verion.Presentation.View.Layout.XamarinForms.Pages.ListaSelecao
{
    public enum DirecaoSeta
    {
        Baixo
    }

    /// <summary>
    /// A bordered selection list; nothing in Messenger fills it yet.
    /// </summary>
    public class ListaSelecaoBorda : ContentView
    {
        public DirecaoSeta DirecaoSeta { get; set; }

        public bool ExibirBarraFiltro { get; set; }
    }
}
