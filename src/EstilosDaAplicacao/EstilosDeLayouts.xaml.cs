/*
 * Code-behind that fills a Xamarin.Forms resource dictionary from its XAML, compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Messenger.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDeLayouts : ResourceDictionary
    {
        public EstilosDeLayouts()
        {
            // Loads the XAML-declared resources into this dictionary; without this call it stays
            // empty.
            InitializeComponent();
        }
    }
}
