/*
 * Contract for the app's view models: navigation and dialog services, an async initialization
 * command with its Task method, busy and initialized flags, and Shell query-parameter intake
 * through IQueryAttributable.
 */
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base
{
    public interface IViewModelBase : IQueryAttributable
    {
        INavigationService NavigationService { get; }
        IDialogManager DialogManager { get; }
        IAsyncRelayCommand InitializeAsyncCommand { get; }

        bool IsBusy { get; }
        bool IsInitialized { get; }

        Task InitializeAsync();
    }
}
