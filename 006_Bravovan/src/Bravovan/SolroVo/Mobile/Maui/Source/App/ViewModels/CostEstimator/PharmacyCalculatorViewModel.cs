/*
 * Shows a pharmacy cost calculator web page picked by the signed-in user's membership, and exposes
 * its title, address, back-button flag and busy state for binding. Shell navigation fills
 * BackToCostEstimator from the query string, and InitializeAsync reads that value, loads the
 * stored user and sets the other bound values from it.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.CostEstimator;

[QueryProperty(nameof(BackToCostEstimator), nameof(BackToCostEstimator))]
public partial class PharmacyCalculatorViewModel : ViewModelBase
{
  private readonly IStorageManager _storageManager;

  #region VariblesBindig

  /// <summary>
  /// The toolkit generates public bindable properties from these fields, such as IsBusy and
  /// UrlSource, and the code below sets those properties.
  /// </summary>
  [ObservableProperty] private bool _isBusy;
  [ObservableProperty] private WebViewSource? _urlSource;
  [ObservableProperty] private string _pageTitle;
  [ObservableProperty] private bool _showBackButton;

  #endregion

  public PharmacyCalculatorViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
    IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
    IUserService userService, ILogManager logManager, IStorageManager storageManager) : base(navigationService,
    textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
  {
    _storageManager = storageManager;
    // Keeps the title non-null until InitializeAsync chooses one.
    _pageTitle = string.Empty;
  }

  #region PublicProperties

  /// <summary>
  /// Filled from the navigation query parameter of the same name, so it must be set before
  /// InitializeAsync runs.
  /// </summary>
  public bool BackToCostEstimator { get; set; }

  #endregion

  #region Methods

  public override async Task InitializeAsync()
  {
    IsBusy = true;

    // The back button shows only when the page was reached with BackToCostEstimator true.
    ShowBackButton = BackToCostEstimator;
    User user = await _storageManager.GetCurrentUserInformationAsync();

    // Membership is the only input: a CareMark member gets the CareMark title and address, and
    // every other user gets the Abarca ones.
    PageTitle = user.IsCareMarkMember
      ? AppResources.PharmacyCalculator_PageTitle_CareMark
      : AppResources.PharmacyCalculator_PageTitle_Abarca;

    UrlSource = user.IsCareMarkMember
      ? AppEnvironmentConstants.PharmacyCalculatorCareMarkUrl
      : AppEnvironmentConstants.PharmacyCalculatorAbarcaUrl;

    IsBusy = false;
  }

  #endregion
}
