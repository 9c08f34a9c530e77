// The host's part, on a console: starts Messenger on the platform stand-in, shows the current page
// as text and, for each number read from standard input, taps that target of the page.
using System;
using System.Collections.Generic;
using System.Linq;
using Messenger;
using Plataforma;
using Verion.Presentation.View.Layout.XamarinForms.Controls;
using Xamarin.Forms;

namespace Exemplo
{
    public static class Program
    {
        public static void Main()
        {
            PlataformaSimulada.Iniciar();
            var app = new App();
            app.SendStart();

            var alvos = Mostrar(Tela.PaginaAtual(app));
            string linha;
            while ((linha = Console.ReadLine()) != null)
            {
                if (int.TryParse(linha, out var numero) && numero >= 1 && numero <= alvos.Count)
                    Tela.Tocar(alvos[numero - 1].Elemento);
                else
                    Console.WriteLine($"'{linha}' não é um alvo desta tela.");
                alvos = Mostrar(Tela.PaginaAtual(app));
            }
        }

        private static List<(string Nome, View Elemento)> Mostrar(Page pagina)
        {
            Console.WriteLine($"== {pagina.GetType().Name} ==");
            foreach (var rotulo in Tela.Rotulos(pagina))
                Console.WriteLine(rotulo);
            var alvos = Tela.Alvos(pagina);
            for (var i = 0; i < alvos.Count; i++)
                Console.WriteLine($"[{i + 1}] {alvos[i].Nome}");
            return alvos;
        }
    }

    /// <summary>
    /// What the host reads of a page: its labels and the targets that a tap runs.
    /// </summary>
    public static class Tela
    {
        public static Page PaginaAtual(Application app)
        {
            return ((NavigationPage)app.MainPage).CurrentPage;
        }

        public static IEnumerable<string> Rotulos(Element raiz)
        {
            return Elementos(raiz).OfType<Label>().Select(rotulo => rotulo.Text);
        }

        /// <summary>
        /// Each element whose tap runs a command, named by the labels inside it, or by its image's
        /// name where it has none.
        /// </summary>
        public static List<(string Nome, View Elemento)> Alvos(Page pagina)
        {
            return Elementos(pagina).OfType<View>().Where(elemento => Toque(elemento) != null)
                .Select(elemento => (Nome(elemento), elemento)).ToList();
        }

        public static void Tocar(View alvo)
        {
            var toque = Toque(alvo);
            toque.Command.Execute(toque.CommandParameter);
        }

        private static TapGestureRecognizer Toque(View elemento)
        {
            return elemento.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault(toque => toque.Command != null);
        }

        private static string Nome(View alvo)
        {
            var rotulos = Rotulos(alvo).ToList();
            return rotulos.Count > 0 ? string.Join(" ", rotulos) : Elementos(alvo).OfType<ImageVerion>().First().Source;
        }

        private static IEnumerable<Element> Elementos(Element raiz)
        {
            return raiz.LogicalChildren.SelectMany(filho => new[] { filho }.Concat(Elementos(filho)));
        }
    }
}
