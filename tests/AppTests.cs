/*
 * Drives the App end to end on the simulated platform. Start installs the platform services and
 * starts a fresh app. Each test then finds targets through Tela, the same helper the console host
 * uses, taps them, and checks the current page and the target's background against the app's
 * colour resources. Targets are found by name: the labels inside them, or the image resource name
 * where there is no label. Visit walks every screen depth-first, and AssertReadsPng checks that
 * each ImageVerion's resource loads as a PNG.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Exemplo;
using Messenger.Core.ViewModel;
using Messenger.View;
using Messenger.View.Contatos;
using Messenger.View.Menu;
using Plataforma;
using Verion.Presentation.View;
using Verion.Presentation.View.Layout.XamarinForms.Controls;
using Xamarin.Forms;
using Xunit;

// Application.Current and the platform's services are static: one app at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Messenger.Tests
{
    /// <summary>
    /// The app as its host starts it, tapped through the targets that the host shows.
    /// </summary>
    public class AppTests
    {
        [Fact]
        public void StartShowsTheMenuWithItsButtonsInTheNormalColour()
        {
            var app = Start();

            var navigation = Assert.IsType<NavigationPage>(app.MainPage);
            var root = Assert.IsType<Root>(navigation.CurrentPage);
            Assert.Same(root, navigation.RootPage);
            // The contacts button has no label, so Tela names it by its image resource.
            Assert.Equal(new[] { "Nova Mensagem", "Mensagens Enviadas", "Mensagens Recebidas", "Messenger.Imagens.contatos.png" },
                Tela.Alvos(root).Select(alvo => alvo.Nome));
            // Every button starts at Normal, which the test expects to show as BgFrameTanque.
            Assert.All(Tela.Alvos(root), alvo => Assert.Equal(Colour(app, "BgFrameTanque"), alvo.Elemento.BackgroundColor));
        }

        [Theory]
        [InlineData("Nova Mensagem", typeof(NovaMensagem), "Cancelar")]
        [InlineData("Mensagens Enviadas", typeof(MensagensEnviadas), "Voltar")]
        [InlineData("Mensagens Recebidas", typeof(MensagensRecebidas), "Voltar")]
        [InlineData("Messenger.Imagens.contatos.png", typeof(ContatosCadastrados), "Voltar")]
        public void MenuButtonOpensItsScreenPressedUntilItGoesBack(string botao, Type tela, string voltar)
        {
            var app = Start();
            var alvo = Target(app, botao);

            Tap(app, botao);
            Assert.IsType(tela, Tela.PaginaAtual(app));
            // While the opened screen runs, its menu button stays Pressionado, expected as Verde.
            Assert.Equal(Colour(app, "Verde"), alvo.BackgroundColor);

            // The back target ends the screen's run, so the context pops its page and AbrirTela
            // sets the button back to Normal.
            Tap(app, voltar);
            Assert.IsType<Root>(Tela.PaginaAtual(app));
            Assert.Equal(Colour(app, "BgFrameTanque"), alvo.BackgroundColor);
        }

        [Theory]
        [InlineData("Nova Mensagem", "Cancelar", "Cadastrar novo contato", typeof(NovaMensagem))]
        [InlineData("Messenger.Imagens.contatos.png", "Voltar", "Adicionar novo contato", typeof(ContatosCadastrados))]
        public void ScreenOpensNovoContatoPressedUntilItIsCancelled(string menu, string voltar, string botao, Type tela)
        {
            var app = Start();
            Tap(app, menu);
            var alvo = Target(app, botao);

            Tap(app, botao);
            Assert.IsType<NovosContatos>(Tela.PaginaAtual(app));
            // This screen's button is expected in BgNodoPressionado while pressed, not the menu's
            // Verde.
            Assert.Equal(Colour(app, "BgNodoPressionado"), alvo.BackgroundColor);

            Tap(app, "Cancelar");
            Assert.IsType(tela, Tela.PaginaAtual(app));
            Assert.Equal(Colour(app, "BgFrameTanque"), alvo.BackgroundColor);

            // The runs unwind in order, NovosContatos first and then the screen, leaving Root
            // current.
            Tap(app, voltar);
            Assert.IsType<Root>(Tela.PaginaAtual(app));
        }

        [Fact]
        public void ScreenWhoseRunFailsLeavesItsButtonAtErro()
        {
            var app = Start();
            var root = (Root)Tela.PaginaAtual(app);
            // A context with no page registered: the screen can't be created, so its run fails.
            var contexto = new PresentationExecutionContext(app.MainPage.Navigation);
            // The test expects this run to hand the empty context to Root's model. The next tap's
            // page lookup then throws KeyNotFoundException before anything is pushed, and
            // AbrirTela catches it and sets Erro.
            _ = root.RunAsync(default, contexto);

            Tap(app, "Mensagens Enviadas");

            Assert.Equal(EstadosDoBotao.Erro, root.ViewModel.EstadoBtnMensagensEnviadas);
            Assert.Equal(Colour(app, "Vermelho"), Target(app, "Mensagens Enviadas").BackgroundColor);
            Assert.Same(root, Tela.PaginaAtual(app));
        }

        [Fact]
        public void EveryScreenLoadsWithTheImagesItNames()
        {
            var app = Start();
            var telas = new StringBuilder();

            Visit(app, telas);

            // NovosContatos appears twice because both Nova Mensagem and the contacts screen carry
            // the Novo Contato button.
            Assert.Equal("Root NovaMensagem NovosContatos MensagensEnviadas MensagensRecebidas ContatosCadastrados NovosContatos ",
                telas.ToString());
        }

        private static void Visit(App app, StringBuilder telas)
        {
            var pagina = Tela.PaginaAtual(app);
            telas.Append(pagina.GetType().Name).Append(' ');
            foreach (var imagem in pagina.Descendants().OfType<ImageVerion>())
                AssertReadsPng(((Image)imagem).Source, imagem.Source);

            // Back targets are skipped so the walk only descends. Each descent is undone by
            // tapping the single back target of the page it opened.
            foreach (var (nome, elemento) in Tela.Alvos(pagina).Where(alvo => alvo.Nome != "Voltar" && alvo.Nome != "Cancelar"))
            {
                Tela.Tocar(elemento);
                // A tap that pushed nothing would make the recursion revisit the same page without
                // end.
                Assert.NotSame(pagina, Tela.PaginaAtual(app));
                Visit(app, telas);
                Tela.Tocar(Tela.Alvos(Tela.PaginaAtual(app)).Single(alvo => alvo.Nome == "Voltar" || alvo.Nome == "Cancelar").Elemento);
            }
        }

        internal static void AssertReadsPng(ImageSource source, string resourceName)
        {
            // FromResource yields a StreamImageSource, and .Result blocks until its stream is
            // opened.
            var stream = Assert.IsType<StreamImageSource>(source).Stream(CancellationToken.None).Result;
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            var png = Encoding.Latin1.GetString(bytes.ToArray());
            // For Messenger.Imagens.contatos.png, the next check looks for Title\0contatos: the
            // extension is dropped, then the 18-character prefix is cut off.
            Assert.StartsWith("\u0089PNG", png);
            // Each blank placeholder carries its own name in its Title.
            Assert.Contains("Title\0" + Path.GetFileNameWithoutExtension(resourceName).Substring("Messenger.Imagens.".Length), png);
        }

        internal static App Start()
        {
            // No synchronization context: a tap runs to its end before it returns, as on the host.
            SynchronizationContext.SetSynchronizationContext(null);
            // Services are installed again for every test, before the App is built.
            PlataformaSimulada.Iniciar();
            var app = new App();
            // SendStart runs OnStart, which starts the menu's run with the app's context.
            app.SendStart();
            return app;
        }

        private static Xamarin.Forms.View Target(App app, string nome)
        {
            // Single throws when no target, or more than one, carries the name, so an ambiguous
            // name fails the test.
            return Tela.Alvos(Tela.PaginaAtual(app)).Single(alvo => alvo.Nome == nome).Elemento;
        }

        private static void Tap(App app, string nome)
        {
            Tela.Tocar(Target(app, nome));
        }

        private static Color Colour(App app, string chave)
        {
            // The cast throws if the key is missing or holds no Color.
            return (Color)app.Resources[chave];
        }
    }
}
