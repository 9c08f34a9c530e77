/*
 * Code-behind for a XAML-defined resource dictionary, compiled ahead of time rather than parsed at
 * runtime.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Messenger.View.Contatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDosContatos : ResourceDictionary
    {
        public EstilosDosContatos()
        {
            // Loads the resources declared in the paired XAML; without this call the dictionary
            // stays empty.
            InitializeComponent();
        }
    }
}
