// Stand-in for the device platform that hosts a Xamarin.Forms app (what a platform's Forms.Init
// sets up): none that runs on these machines is served. It has no screen, no renderer and no
// timer; everything runs on the caller's thread.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Plataforma
{
    public static class PlataformaSimulada
    {
        /// <summary>
        /// Installs the platform's services; an Application can be created after it.
        /// </summary>
        public static void Iniciar()
        {
            Device.PlatformServices = new ServicosDaPlataforma();
            DependencyService.Register<ISystemResourcesProvider, RecursosDoSistema>();
        }

        private class RecursosDoSistema : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                return new ResourceDictionary();
            }
        }

        private class ServicosDaPlataforma : IPlatformServices
        {
            public bool IsInvokeRequired => false;

            public string RuntimePlatform => "Console";

            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

            public void BeginInvokeOnMainThread(Action action)
            {
                action();
            }

            public Assembly[] GetAssemblies()
            {
                return AppDomain.CurrentDomain.GetAssemblies();
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                return 14;
            }

            public Color GetNamedColor(string name)
            {
                return Color.Default;
            }

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            {
                return new SizeRequest();
            }

            public Ticker CreateTicker() => throw new NotSupportedException();

            public string GetHash(string input) => throw new NotSupportedException();

            public string GetMD5Hash(string input) => throw new NotSupportedException();

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

            public void OpenUriAction(Uri uri) => throw new NotSupportedException();

            public void QuitApplication() => throw new NotSupportedException();

            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        }
    }
}
