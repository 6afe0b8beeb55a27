/*
 * Shows the details of one claim. Shell navigation passes in a Claim through the ClaimService
 * query property, and LoadClaimInformationAsync turns it once into a ClaimDetail for the view.
 * While mapping, it fills ClaimServicesList and adds up the member and plan totals and the service
 * count text. Because the collection and totals are only ever added to, the mapping must run only
 * once per view model.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

[QueryProperty(nameof(ClaimService), nameof(ClaimService))]
public partial class ClaimDetailViewModel : ViewModelBase
{
  #region Observable Properties

  [ObservableProperty]
  private ClaimDetail _claim;
  /// <summary>
  /// Gets one ClaimService entry per mapped service, in the same order as Claim.Services. Only
  /// MapTo adds to it.
  /// </summary>
  public ObservableCollection<ClaimService> ClaimServicesList { get; set; } = new();

  /// <summary>
  /// Holds AppResources.ServicesPaymentTitle formatted with the number of entries in
  /// ClaimServicesList.
  /// </summary>
  [ObservableProperty]
  private string _totalProvidedServices = string.Empty;

  [ObservableProperty]
  private decimal _totalMemberPayment;

  [ObservableProperty]
  private decimal _totalPlanPayment;

  #endregion

  public ClaimDetailViewModel(
                              INavigationService navigationService,
                              ITextResourceManager textResourceManager,
                              IPopupService popupService,
                              IDialogManager dialogManager,
                              IAuthenticationManager authenticationManager,
                              IUserService userService,
                              ILogManager logManager)
    : base(
            navigationService,
            textResourceManager,
            popupService,
            dialogManager,
            authenticationManager,
            userService, logManager)
  {

  }

  #region Properties

  /// <summary>
  /// Set by navigation through the QueryProperty attribute, which is why its name differs from the
  /// type it holds.
  /// </summary>
  public Claim ClaimService { get; set; }

  #endregion

  #region Methods

  /// <summary>
  /// Runs synchronously and returns nothing. A later call does nothing once Claim is set.
  /// </summary>
  public void LoadClaimInformationAsync()
  {
    // Replacing null with an empty Claim means the view still gets an empty ClaimDetail with zero
    // totals.
    if (ClaimService == null)
    {
      ClaimService = new Claim();
    }

    // This guard stops a repeat call from adding duplicate services to ClaimServicesList and
    // counting the totals twice.
    if (Claim == null)
    {
      Claim = MapTo(ClaimService);
    }
  }

  private ClaimDetail MapTo(Claim claimInformation)
  {
    // Not reached from LoadClaimInformationAsync, which never passes null.
    if (claimInformation == null)
    {
      return new ClaimDetail();
    }

    // Each summary amount falls back to zero when Summary is null. Exactly one of the two image
    // flags is true, depending on whether SpecialtyName equals the Pharmacy enum name.
    ClaimDetail claim = new ClaimDetail()
    {
      ProviderName = claimInformation.ProviderName,
      CategoryName = claimInformation.SpecialtyName,
      SpecialtyName = claimInformation.SpecialtyName,
      Date = claimInformation.Date,
      Image = "User_Avatar.png",
      Summary = new ClaimSummary()
      {
        MemberPayment = claimInformation.Summary?.MemberPayment ?? decimal.Zero,
        PlanCoverage = claimInformation.Summary?.PlanCoverage ?? decimal.Zero,
        ServiceCount = claimInformation.Summary?.ServiceCount ?? 0
      },
      Services = new List<ClaimService>(),
      Details = $"{claimInformation.SpecialtyName} - {claimInformation.Date:MM/dd/yyyy}",
      ImageProviderIsVisible = claimInformation.SpecialtyName != AppEnums.ClaimCategory.Pharmacy.ToString(),
      ImageProviderPharmacyIsVisible = claimInformation.SpecialtyName == AppEnums.ClaimCategory.Pharmacy.ToString()
    };

    // If Services is null, both lists stay empty and the totals are unchanged.
    if (claimInformation.Services != null)
    {
      // The same service is added to claim.Services and to ClaimServicesList as separate objects.
      // When ServiceName is empty, the name becomes the service-code label, a space, then
      // ServiceCode.
      claimInformation.Services.ForEach(s => { claim.Services.Add(new ClaimService()
      {
        Name = !string.IsNullOrEmpty(s.ServiceName) ? s.ServiceName : $"{AppResources.MyPlan_ClaimDetail_ServiceCode} {s.ServiceCode}",
        MemberPayment = s.MemberPaymentAmount,
        PlanPayment = s.PlanCoverageAmount,
      }); ClaimServicesList.Add(new ClaimService()
      {
        Name = !string.IsNullOrEmpty(s.ServiceName) ? s.ServiceName : $"{AppResources.MyPlan_ClaimDetail_ServiceCode} {s.ServiceCode}",
        MemberPayment = s.MemberPaymentAmount,
        PlanPayment = s.PlanCoverageAmount,
      });  

        // For example, two services with member amounts 10 and 5 and plan amounts 90 and 45 give
        // TotalMemberPayment 15 and TotalPlanPayment 135.
        TotalMemberPayment += s.MemberPaymentAmount; TotalPlanPayment += s.PlanCoverageAmount;}); 
        // Only the last item in claim.Services hides its separator. The copies in
        // ClaimServicesList keep their default.
        if (claim.Services.Any()) {
        claim.Services.Last().ShowSeparator = false;
      }
    }

    // With no services, this formats a count of 0.
    TotalProvidedServices = string.Format(AppResources.ServicesPaymentTitle, ClaimServicesList.Count);

    return claim;
  }

  #endregion
}
