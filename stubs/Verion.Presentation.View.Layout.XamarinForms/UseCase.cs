// Stand-in for the maker's presentation framework, which can't be had.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Verion.Presentation.View.UseCase
{
    /// <summary>
    /// A step of the presentation's life cycle: it takes an input and, once it ends, gives an output.
    /// </summary>
    public interface LifecycleStep<TIn, TOut>
    {
        Task<TOut> RunAsync(TIn input, PresentationExecutionContext context, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// The step that a page is: it shows its view model's run.
    /// </summary>
    public interface Presenter<TIn, TOut> : LifecycleStep<TIn, TOut>
    {
    }

    /// <summary>
    /// A view model's base: its run keeps the context for the model's commands and lasts until the
    /// model completes it or the token is cancelled.
    /// </summary>
    public abstract class PresentationModelBase<TIn, TOut> : LifecycleStep<TIn, TOut>, INotifyPropertyChanged
    {
        private TaskCompletionSource<TOut> run;

        public event PropertyChangedEventHandler PropertyChanged;

        protected PresentationExecutionContext Context { get; private set; }

        public async Task<TOut> RunAsync(TIn input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            var thisRun = run = new TaskCompletionSource<TOut>();
            Context = context;
            using (cancellationToken.Register(() => thisRun.TrySetCanceled()))
                return await thisRun.Task;
        }

        protected void Complete(TOut output)
        {
            run.TrySetResult(output);
        }

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
