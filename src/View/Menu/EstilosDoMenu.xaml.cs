/*
 * Code-behind for a XAML resource dictionary compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace Messenger.View.Menu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EstilosDosContatos : Xamarin.Forms.ResourceDictionary
	{
		public EstilosDosContatos()
		{
			// Loads the entries declared in the paired XAML into this dictionary.
			InitializeComponent();
		}
	}
}
