/*
 * Lets the user pick a line of business and opens the matching provider directory. The navigation
 * source arrives as a URL-encoded query attribute. Each open request is first logged under an
 * action chosen by line of business. Configuration then decides between an external browser and an
 * in-app route that receives the line of business as a navigation parameter. The external browser
 * is reached on iOS through a loading page and elsewhere through the system browser.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.WebViewLoading;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
public partial class SelectLobViewModel : ViewModelBase
{

    private readonly INavigationService _navigationService;
    private readonly ITextResourceManager _textResourceManager;
    private readonly ILogManager _logManager;
    private readonly IDeviceManager _deviceManager;

	public SelectLobViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
		IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
		IUserService userService, ILogManager logManager, IDeviceManager deviceManager)
		: base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
	{
		_navigationService = navigationService;
		_textResourceManager = textResourceManager;
		_logManager = logManager;
		_deviceManager = deviceManager;
	}

	public string NavigationSource { get; set; }

	/// <summary>
	/// The query must contain a source key, because indexing a missing key throws; the value is
	/// URL-decoded, so a%20b becomes a b.
	/// </summary>
	public void ApplyQueryAttributes(IDictionary<string, string> query)
	{
		NavigationSource = HttpUtility.UrlDecode(query["source"]);
	}

	[RelayCommand]
	public async void OpenProviderDirectory(Lob lob)
	{
        await LogProviderDirectoryAction(lob);
		// Logging runs before this branch, so every open request is recorded whichever path
		// follows.
		if (ConfigurationManager.Settings.UseExternalBrowserForExternalApplications)
		{
			// Only the two-letter language code is compared, ignoring case; a language that
			// matches neither constant leaves both flags false for the URL helper.
			var culture = _textResourceManager.GetCulture().TwoLetterISOLanguageName;
			var isSpanish = culture.Equals(AppSettingsConstants.SpanishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase);
			var isEnglish = culture.Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase);
			var providerDirectoryUrl = ProviderDirectoryExternalRedirect.GetProviderDirectoryUrl(isSpanish, isEnglish, lob);
			if (_deviceManager.IsOniOS)
			{
				await _navigationService.PushAsync(new WebViewLoadingPage(providerDirectoryUrl, BrowserLaunchMode.SystemPreferred));
			}
			else
			{
				// The Uri constructor throws if the helper returns a string that is not a valid
				// absolute URI.
				var uri = new Uri(providerDirectoryUrl);

				// The page title is shown and controls are tinted with the app's PrimaryColor
				// resource, which is null when there is no current application.
				BrowserLaunchOptions options = new BrowserLaunchOptions
				{
					LaunchMode = BrowserLaunchMode.SystemPreferred,
					TitleMode = BrowserTitleMode.Show,
					PreferredControlColor = Application.Current?.Resources.GetResource<Microsoft.Maui.Graphics.Color>("PrimaryColor"),
				};
				await Browser.OpenAsync(uri, options);
			}
		}
		else
		{
			// Without the external-browser setting, the directory opens in-app and the chosen line
			// of business is passed under the Lob key.
			await _navigationService.NavigateToAsync(RouteConstants.ProviderDirectory, new Dictionary<string, object>
			{
				{ "Lob", lob }
			});
		}
	}


	private async Task LogProviderDirectoryAction(Lob lob)
	{
        var logCommercial = LogAction.ViewProviderDirectoryComm;
		var logMedicareAdv = LogAction.ViewProviderDirectoryMa;
		var logVital = LogAction.ViewProviderDirectoryVital;

		// Each of the three known lines of business maps to its own action; any other value logs
		// nothing.
		switch (lob)
		{
			case Lob.MA:
				await _logManager.Log(logMedicareAdv);
				break;
			case Lob.Vital:
				await _logManager.Log(logVital);
				break;
			case Lob.Commercial:
                await _logManager.Log(logCommercial);
                break;
        }
	}
}
