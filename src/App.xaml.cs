using Messenger.Core.ViewModel;
using Messenger.Core.ViewModel.Contatos;
using Messenger.Core.ViewModel.Menu;
using Messenger.View;
using Messenger.View.Contatos;
using Messenger.View.Menu;
using Verion.Presentation.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Messenger
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        private readonly Root root;
        private readonly PresentationExecutionContext contexto;

        public App()
        {
            // The colours go into the resources first: every page and style dictionary reads them.
            InitializeComponent();

            root = new Root(new RootViewModel());
            var navegacao = new NavigationPage(root);
            MainPage = navegacao;

            contexto = new PresentationExecutionContext(navegacao.Navigation);
            contexto.Register<NovaMensagemViewModel>(viewModel => new NovaMensagem(viewModel));
            contexto.Register<MensagensEnviadasViewModel>(viewModel => new MensagensEnviadas(viewModel));
            contexto.Register<MensagensRecebidasViewModel>(viewModel => new MensagensRecebidas(viewModel));
            contexto.Register<ContatosCadastradosViewModel>(viewModel => new ContatosCadastrados(viewModel));
            contexto.Register<NovosContatosViewModel>(viewModel => new NovosContatos(viewModel));
        }

        protected override void OnStart()
        {
            // The menu is the root of the navigation already; its run lasts as long as the app.
            _ = root.RunAsync(default, contexto);
        }
    }
}
