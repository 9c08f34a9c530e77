/*
 * Code-behind for a XAML resource dictionary whose markup is compiled at build time. The
 * constructor loads it through InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Messenger.EstilosDaAplicacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosImplicitos : ResourceDictionary
    {
        public EstilosImplicitos()
        {
            InitializeComponent();
        }
    }
}
