/*
 * Backs a resource dictionary compiled from paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Verion.Presentation.View.Layout.XamarinForms.Controls;

namespace Messenger.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeComponentes : ResourceDictionary
    {
        public EstilosDeComponentes()
        {
            // Without this call, the markup's entries are never loaded into the dictionary.
            InitializeComponent();
        }
    }
}
