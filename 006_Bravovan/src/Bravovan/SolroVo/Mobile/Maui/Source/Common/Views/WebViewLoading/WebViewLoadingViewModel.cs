/*
 * Opens a URL through the MAUI Browser API and records in isBrowserOpened whether the launch
 * succeeded; the loading page reads that flag after awaiting ShowWebViewAsync. The constructor
 * passes seven of its services to ViewModelBase and keeps none of the others.
 */
using Microsoft.Maui.ApplicationModel;
using System;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.WebViewLoading;

public class WebViewLoadingViewModel : ViewModelBase
{
    /// <summary>
    /// Stays false until a ShowWebViewAsync call finishes, then holds that call's result until the
    /// next call replaces it.
    /// </summary>
    internal bool isBrowserOpened = false;
    #region Properties
    private string _url;
    #endregion
    #region Constructor
    public WebViewLoadingViewModel(INavigationService navigationService, ITextResourceManager textResourceManager, IPopupService popupService, IDialogManager dialogManager,
    INotificationsService notificationsService, IStorageManager storageManager, IMemberGuestManager memberGuestManager, ILogManager logManager, IAuthenticationManager authenticationManager,
      IUserService userService, IDeviceManager deviceManager, IActionFactory actionFactory)
      : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
    }
    #endregion

    #region Public Async method
    /// <summary>
    /// The External default applies only to callers that omit the mode; the loading page always
    /// passes its own, which defaults to SystemPreferred.
    /// </summary>
    public async Task ShowWebViewAsync(string _url, BrowserLaunchMode launchMode = BrowserLaunchMode.External)
    {
        // A null, relative or malformed string throws here, before the browser is launched, and
        // isBrowserOpened keeps its previous value.
        Uri uri = new Uri(_url);

        var options = new BrowserLaunchOptions
        {
            LaunchMode = launchMode,
            TitleMode = BrowserTitleMode.Show,
            PreferredControlColor = Application.Current?.Resources.GetResource<Microsoft.Maui.Graphics.Color>("PrimaryColor")
        };
        // OpenAsync reports whether a browser was launched, not whether the page loaded.
        isBrowserOpened = await Browser.OpenAsync(uri, options);
    }

    #endregion
}
