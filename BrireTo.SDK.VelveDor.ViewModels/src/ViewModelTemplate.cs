/*
 * Template view model that connects Activate and Deactivate to an activation helper set up in the
 * constructor. The two methods keep a shared activation count. The first activation creates the
 * disposable collection, and the deactivation that brings the count back to zero disposes both the
 * view model and that collection.
 */
namespace BrireTo.SDK.VelveDor.ViewModels
{
    using System;
    using System.Reactive.Disposables;
    using System.Threading;
    using System.Threading.Tasks;
    using BrireTo.SDK.LorvaDex.Interface;
    using BrireTo.SDK.LorvaDex.MVVM;
    using BrireTo.SDK.LDModelsStd.Abstract;
    using BrireTo.SDK.VelveDor.ViewModels.FileManagement;

    internal class ViewModelTemplate : ReactiveObservableBase, IAsyncInitialization
    {
        public virtual Task            Initialization => _initialization;

        private readonly Task             _initialization;

        private bool                      _isDisposed;

        private CompositeDisposable       _disposables;

        private int _activatedCount;

        public ViewModelTemplate(IMeterModel model)
        {

            // _isDisposed is read through a lambda, so the helper sees its current value each time
            // it checks.
            _initialization = DisposeAllowed().IsTrue(() => _isDisposed,         Activate,   Deactivate);
        }

        public bool       IsDisposed        { set => _isDisposed = value; }

        protected override void Dispose(bool disposing)
        {
            IsDisposed = true;

            base.Dispose(disposing);
        }

        private async void Activate(CompositeDisposable d)
        {
            // Interlocked keeps the count correct when activations overlap. Going from 0 to 1
            // creates the collection, and going from 1 to 2 reuses it.
            if(Interlocked.Increment(ref _activatedCount) == 1)
            {
                _disposables = new CompositeDisposable();
            }

            await _initialization;
        }

        private async Task Deactivate(CompositeDisposable d)
        {
            if (Interlocked.Decrement(ref _activatedCount) == 0)
            {
                Dispose();
                _disposables.Dispose();
            }
        }
    }
}
