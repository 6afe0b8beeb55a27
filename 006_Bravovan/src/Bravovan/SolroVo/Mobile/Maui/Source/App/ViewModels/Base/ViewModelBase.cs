using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.BackgroundServices;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;

/// <summary>
/// Base of every page view model: the shared services, the page state ("Loading", "Success",
/// "Empty", "Error"...) that the page's StateContainer shows, and the common way to call a service
/// from a page with its loading, connectivity and error handling.
/// </summary>
public abstract partial class ViewModelBase : ObservableObject, IViewModelBase
{
    [ObservableProperty]
    private string currentState;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private bool isInitialized;

    [ObservableProperty]
    private bool showBackArrow;

    /// <summary>
    /// For view models built without their services: they are resolved from the app's container.
    /// </summary>
    protected ViewModelBase()
        : this(MauiProgram.GetService<INavigationService>(), MauiProgram.GetService<ITextResourceManager>(),
            MauiProgram.GetService<IPopupService>(), MauiProgram.GetService<IDialogManager>(),
            MauiProgram.GetService<IAuthenticationManager>(), MauiProgram.GetService<IUserService>(),
            MauiProgram.GetService<ILogManager>())
    {
    }

    protected ViewModelBase(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager)
    {
        NavigationService = navigationService;
        TextResourceManager = textResourceManager;
        PopupService = popupService;
        DialogManager = dialogManager;
        AuthenticationManager = authenticationManager;
        UserService = userService;
        LogManager = logManager;
        InitializeAsyncCommand = new AsyncRelayCommand(async () =>
        {
            await IsBusyFor(InitializeAsync);
            IsInitialized = true;
        });
    }

    public INavigationService NavigationService { get; }
    public ITextResourceManager TextResourceManager { get; }
    public IPopupService PopupService { get; }
    public IDialogManager DialogManager { get; }
    public IAuthenticationManager AuthenticationManager { get; }
    public IUserService UserService { get; }
    public ILogManager LogManager { get; }
    public IAsyncRelayCommand InitializeAsyncCommand { get; }

    /// <summary>Whether the service error page offers to go home.</summary>
    protected virtual bool ShowServiceErrorGoHomeButton => true;

    public virtual Task InitializeAsync() => Task.CompletedTask;

    public virtual void ApplyQueryAttributes(IDictionary<string, object> query)
    {
    }

    protected async Task IsBusyFor(Func<Task> unitOfWork)
    {
        IsBusy = true;
        try
        {
            await unitOfWork();
        }
        finally
        {
            IsBusy = false;
        }
    }

    /// <summary>
    /// Runs a service call for the page. The page shows "Loading" while it runs and "Success" after,
    /// unless the caller handles its own state. No connection opens the connectivity page; the app
    /// under maintenance opens the maintenance page; an obsolete app version starts the update flow;
    /// new or never accepted terms open the terms page; a feature turned off goes home; any other
    /// failure is logged and shown as the service error page or an alert, as the flags ask.
    /// </summary>
    protected async Task ExecuteServiceCallOnPageAsync(Func<Task> ExecuteServiceCall, bool showLoader = true,
        bool showErrorView = true, bool showInternetErrorView = true, bool useCacheFound = true,
        bool isForceRefresh = false, bool reloadDataOnIgnore = false, bool removeDialogAfterCompleting = true,
        bool useRetryPolicy = true, bool fetchData = true, bool overrideContent = false,
        bool customLoadingState = false, bool hasErrorNavigateBack = false, bool displayAlertIfError = false,
        bool useServiceErrorHandling = true, bool displayAlertIfServiceNotOK = false, bool showIsBusy = true,
        bool showErrorPopUp = false, bool raiseExceptionLogout = true, bool enableMainLoading = true,
        bool showDialog = true, bool showLoading = true, bool showRetry = false, bool checkConnection = true,
        bool executeOnPropertyChanged = true, bool showErrorMessage = false, bool showSuccess = true)
    {
        var handleState = !customLoadingState && fetchData;
        if (handleState && showLoader && showLoading && enableMainLoading)
        {
            CurrentState = "Loading";
        }

        if (showIsBusy)
        {
            IsBusy = true;
        }

        try
        {
            if (checkConnection && Connectivity.Current.NetworkAccess != NetworkAccess.Internet)
            {
                throw new NoNetworkAccessException();
            }

            await ExecuteServiceCall();

            if (handleState && showSuccess && CurrentState == "Loading")
            {
                CurrentState = "Success";
            }
        }
        catch (NoNetworkAccessException)
        {
            if (handleState)
            {
                CurrentState = "Error";
            }

            if (showInternetErrorView)
            {
                await NavigationService.NavigateToAsync(RouteConstants.ConnectivityErrorPage);
            }
        }
        catch (AppUnderMaintenanceException)
        {
            await NavigationService.NavigateToAsync(RouteConstants.MaintenanceErrorPage);
        }
        catch (UnauthorizedException) when (raiseExceptionLogout)
        {
            await Logout();
        }
        catch (ObsoleteAppVersionException)
        {
            await ((Maui.App)Application.Current!).CheckStoreUpdate();
        }
        catch (Exception ex) when (ex is TermsAndConditionsChangeException or NeverAcceptedTermsAndConditionsException)
        {
            await NavigationService.NavigateToAsync(RouteConstants.TermsAndConditions);
        }
        catch (InactiveFeatureApplicationException)
        {
            await RefreshApplications();
            await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
            if (handleState)
            {
                CurrentState = "Error";
            }

            if (displayAlertIfError || showErrorPopUp || showErrorMessage || !useServiceErrorHandling)
            {
                if (displayAlertIfError || showErrorPopUp || showErrorMessage)
                {
                    await DialogManager.ShowErrorAsync(new ShowMessageParametersWithButton
                    {
                        Title = AppResources.Common_GenericError_AlertTitle,
                        Message = AppResources.Common_GenericError_AlertMessage,
                        ButtonText = AppResources.Common_GenericError_ButtonText,
                    });
                }

                if (hasErrorNavigateBack)
                {
                    await NavigationService.NavigateToAsync(RouteConstants.BackRoute);
                }
            }
            else if (showErrorView)
            {
                await ShowServiceError();
            }
        }
        finally
        {
            if (showIsBusy)
            {
                IsBusy = false;
            }
        }
    }

    /// <summary>Opens the service error page, with or without its go-home button.</summary>
    protected async Task ShowServiceError(bool showGoHomeButton = false, bool forceGoHomeButton = false)
    {
        await NavigationService.NavigateToAsync(RouteConstants.ServiceErrorPage, new Dictionary<string, object>
        {
            ["ShowGoHomeButton"] = forceGoHomeButton ? showGoHomeButton : showGoHomeButton || ShowServiceErrorGoHomeButton,
        });
    }

    protected Task<bool> RefreshApplications(bool updateTextTabBar = false) =>
        MainApplicationHelper.GetMainApplications(updateTextTabBar);

    /// <summary>
    /// Signs the user out: stops the background refresh, removes the accounts, clears what the app
    /// kept of the user and starts navigation over.
    /// </summary>
    protected async Task Logout()
    {
        MauiProgram.GetService<IMainApplicationStatusBackgroundService>()?.Stop();
        var accounts = await AuthenticationManager.GetAccounts();
        await AuthenticationManager.RemoveAllAccounts(accounts);
        await UserService.ClearLocalInformation();
        await UtilHelper.ClearCacheData();
        SecureStorage.Default.Remove(StorageConstants.UserKey);
        await NavigationService.InitializeAsync();
    }
}
