/*
 * Code-behind for a resource dictionary whose contents are defined and compiled from XAML.
 */
using Xamarin.Forms.Xaml;

namespace Messenger.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EstilosDoRoot : Xamarin.Forms.ResourceDictionary
    {
        public EstilosDoRoot()
        {
            // Fills this dictionary with the resources declared in the XAML.
            InitializeComponent();
        }
    }
}
