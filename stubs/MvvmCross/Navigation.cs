// Stand-in for MvvmCross 5 (not served by any registry here): the navigation service (view model lifecycle, results) and the presenter hook.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Core.Views
{
    /// <summary>Host hook: shows a view model a navigation opened and closes it again.</summary>
    public interface IMvxViewPresenter
    {
        void Show(IMvxViewModel viewModel);

        void Close(IMvxViewModel viewModel);
    }
}

namespace MvvmCross.Core.Navigation
{
    public interface IMvxNavigationService
    {
        Task Navigate<TViewModel>(IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel;

        Task Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel<TParameter>;

        Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModelResult<TResult>;

        Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel<TParameter, TResult>;

        /// <summary>ShowViewModel's route: parameterBundle goes to InitFromBundle.</summary>
        Task Navigate(Type viewModelType, IMvxBundle parameterBundle = null);

        Task<bool> Close(IMvxViewModel viewModel);

        Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result);
    }

    /// <summary>
    /// Builds view models by constructor injection, runs Prepare(), Prepare(param),
    /// InitFromBundle and Initialize in that order, then hands them to the registered
    /// IMvxViewPresenter. A result navigation completes on Close(vm, result), or with default
    /// on Close(vm).
    /// </summary>
    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly Dictionary<IMvxViewModel, Action<object>> pendingResults =
            new Dictionary<IMvxViewModel, Action<object>>(ReferenceEqualityComparer.Instance);

        /// <summary>
        /// Every Navigate overload in this stub ignores presentationBundle, whereas MvvmCross
        /// passes it on to the view presenter with the navigation request.
        /// </summary>
        public Task Navigate<TViewModel>(IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
            => Open(typeof(TViewModel), null, null);

        public Task Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel<TParameter>
            => Open(typeof(TViewModel), vm => ((IMvxViewModel<TParameter>)vm).Prepare(param), null);

        public Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModelResult<TResult>
            => OpenForResult<TResult>(typeof(TViewModel), null);

        public Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel<TParameter, TResult>
            => OpenForResult<TResult>(typeof(TViewModel), vm => ((IMvxViewModel<TParameter>)vm).Prepare(param));

        public Task Navigate(Type viewModelType, IMvxBundle parameterBundle = null)
            => Open(viewModelType, null, parameterBundle);

        public Task<bool> Close(IMvxViewModel viewModel) => Finish(viewModel, null);

        public Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result) => Finish(viewModel, result);

        private async Task<TResult> OpenForResult<TResult>(Type viewModelType, Action<IMvxViewModel> prepare)
        {
            var completion = new TaskCompletionSource<TResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            await Open(viewModelType, vm =>
            {
                lock (pendingResults)
                {
                    pendingResults[vm] = result => completion.TrySetResult(result == null ? default : (TResult)result);
                }
                prepare?.Invoke(vm);
            }, null);
            return await completion.Task;
        }

        private static async Task Open(Type viewModelType, Action<IMvxViewModel> prepare, IMvxBundle parameterBundle)
        {
            var viewModel = (IMvxViewModel)MvxSimpleIoCContainer.Instance.IocConstruct(viewModelType);
            viewModel.Prepare();
            prepare?.Invoke(viewModel);
            viewModel.Init(parameterBundle ?? new MvxBundle());
            await viewModel.Initialize();
            Presenter()?.Show(viewModel);
        }

        private Task<bool> Finish(IMvxViewModel viewModel, object result)
        {
            Action<object> complete;
            lock (pendingResults)
            {
                if (pendingResults.TryGetValue(viewModel, out complete))
                {
                    pendingResults.Remove(viewModel);
                }
            }
            Presenter()?.Close(viewModel);
            complete?.Invoke(result);
            return Task.FromResult(true);
        }

        private static IMvxViewPresenter Presenter()
            => MvxSimpleIoCContainer.Instance.CanResolve(typeof(IMvxViewPresenter))
                ? (IMvxViewPresenter)MvxSimpleIoCContainer.Instance.Resolve(typeof(IMvxViewPresenter))
                : null;

        // Fire-and-forget navigations (ShowViewModel, app start) report a failure through Mvx.Trace.
        internal static void Forget(Task task)
            => task.ContinueWith(t => Mvx.TaggedTrace(nameof(MvxNavigationService), "Navigation failed: " + t.Exception.GetBaseException()),
                TaskContinuationOptions.OnlyOnFaulted);
    }
}
