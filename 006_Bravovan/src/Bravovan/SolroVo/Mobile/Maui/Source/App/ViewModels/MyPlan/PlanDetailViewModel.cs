/*
 * Loads the signed-in member's plan details and turns them into two grouped lists for a plan
 * detail page: general items, and copay or additional-benefit items. The member's line of business
 * picks the source: non-MA members get fixed general and payment fields from one service call,
 * while MA members get free-form named benefit lists from a provider-portal call. Overloads of
 * MapToPlanDetailItems convert each shape into titled rows, and GetBenefitValue formats payment
 * values. InitializeAsync runs OnLoadPage, which sets the "Loading" state, and the load then ends
 * in "Empty" or "Success" depending on whether either collection received a group.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

[QueryProperty(nameof(BackToDependent), nameof(BackToDependent))]
public partial class PlanDetailViewModel : ViewModelBase
{
    /// <summary>
    /// Any termination date in this year is shown as the no-data message instead of a formatted
    /// date.
    /// </summary>
    private const int DefaultNoTerminationDateYear = 2078;
    private readonly IPlanService _planService;
    private readonly IStorageManager _storageManager;

    /// <summary>
    /// Groups for the first section: plan details for non-MA members, general benefits for MA
    /// members.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<PlanDetailGroup> _planDetailItems;

    /// <summary>
    /// Groups for the second section: copay and coinsurance for non-MA members, additional benefits
    /// for MA members.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<PlanDetailGroup> _planDetailICopayItems;

    /// <summary>
    /// Set on each load from the stored user information and selects which service call and mapping
    /// the load uses.
    /// </summary>
    [ObservableProperty]
    private bool _isLobMa;

    [ObservableProperty]
    private string? _sectionNameGeneralItems;

    [ObservableProperty]
    private string? _sectionNameCopayItems;

    /// <summary>
    /// Set to true only when a non-MA member has no payment rows, before an empty copay group is
    /// added.
    /// </summary>
    [ObservableProperty]
    private bool _showEmptySectionFirstGroup;

    /// <summary>
    /// Its final value comes from the group counts at the end of the load and picks the "Empty" or
    /// "Success" state.
    /// </summary>
    private bool NoDetail { get; set; }

    /// <summary>
    /// Filled through the QueryProperty attribute when the page is opened and passed back on custom
    /// back navigation.
    /// </summary>
    public bool BackToDependent { get; set; }

    public PlanDetailViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IPlanService planService,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        IStorageManager storageManager,
        ILogManager logManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _planService = planService;
        _storageManager = storageManager;

        // Both collections start empty so bindings have a non-null source before the first load.
        PlanDetailItems = [];
        PlanDetailICopayItems = [];
    }

    [RelayCommand]
    private async Task OnCustomBack()
    {
        // Returns to the previous page and hands BackToDependent back under the
        // "BackToMyPlanDependentTab" key, so the receiving page can learn whether to show its
        // dependent tab.
        await NavigationService.NavigateToAsync(
            RouteConstants.BackRoute,
            new Dictionary<string, object>
            {
                { "BackToMyPlanDependentTab", BackToDependent }
            });
    }

    private async Task OnLoadPlanDetail()
    {
        // Fresh collections on every load keep a repeated load from adding groups to those from an
        // earlier one.
        PlanDetailItems = [];
        PlanDetailICopayItems = [];

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var userInformation = await _storageManager.GetCurrentUserInformationAsync();
            // MA members take the else branch, which uses the provider-portal call; all others use
            // GetPlanDetailAsync.
            IsLobMa = userInformation.Lob == Lob.MA;
            if (!IsLobMa)
            {
                // With no member id, no service call is made and both collections stay empty, so
                // the state ends as "Empty".
                if (userInformation.MemberId != null)
                {
                    // The response's PlanDetail may be null; the null-conditional checks below
                    // then leave both mapped lists empty.
                    var planDetail = (await _planService.GetPlanDetailAsync(userInformation.MemberId)).PlanDetail;

                    var myPlanDetails = new List<PlanDetailItem>();
                    var copayCoinsurance = new List<PlanDetailItem>();

                    // The copay section name is set whether or not payment rows exist, because
                    // that section always gets a group in this branch.
                    SectionNameCopayItems = AppResources.MyPlan_PlanDetail_CopayCoinsurance;

                    if (planDetail?.GeneralDetails is not null)
                    {
                        // Produces seven rows for the general details.
                        myPlanDetails = MapToPlanDetailItems(planDetail.GeneralDetails);
                    }

                    if (planDetail?.PaymentDetails is not null)
                    {
                        // Produces nine rows, one for each payment category.
                        copayCoinsurance = MapToPlanDetailItems(planDetail.PaymentDetails);
                    }

                    if (myPlanDetails != null && myPlanDetails.Count > 0)
                    {
                        var myPlanDetailItems = new List<PlanDetailItem>();
                        // The group receives its own list holding the same row objects.
                        myPlanDetails.ForEach(item => myPlanDetailItems.Add(item));

                        SectionNameGeneralItems = AppResources.MyPlan_PlanDetail_MyPlanDetail;

                        PlanDetailItems.Add(new PlanDetailGroup(AppResources.MyPlan_PlanDetail_MyPlanDetail, myPlanDetailItems));
                    }

                    if (copayCoinsurance != null && copayCoinsurance.Count > 0)
                    {
                        var copayCoinsuranceItems = new List<PlanDetailItem>();
                        copayCoinsurance.ForEach(item => copayCoinsuranceItems.Add(item));

                        PlanDetailICopayItems.Add(new PlanDetailGroup(AppResources.MyPlan_PlanDetail_CopayCoinsurance, copayCoinsuranceItems));
                    }
                    else
                    {
                        // With no payment rows, an empty group built with a true flag is still
                        // added. PlanDetailICopayItems then holds one group, so a non-MA member
                        // whose detail is null still ends in "Success", not "Empty".
                        ShowEmptySectionFirstGroup = true;
                        PlanDetailICopayItems.Add(new PlanDetailGroup(AppResources.MyPlan_PlanDetail_CopayCoinsurance, new(), true));
                    }
                }
            }
            else
            {
                if (userInformation.MemberId != null)
                {
                    var planDetail = await _planService.GetProviderPortalPlanDetailAsync(userInformation.MemberId);

                    if (planDetail != null)
                    {
                        // When both benefit lists are empty the mapping is skipped. Both lists are
                        // read through Count here, so they must be non-null.
                        if (planDetail.GeneralBenefits.Count == 0 && planDetail.AdditionalBenefits.Count == 0)
                        {
                            NoDetail = true;
                        }
                        else
                        {
                            var generalBenefitsMapped = MapToPlanDetailItems(planDetail.GeneralBenefits);
                            var additionalBenefitsMapped = MapToPlanDetailItems(planDetail.AdditionalBenefits);

                            if (generalBenefitsMapped != null && generalBenefitsMapped.Count > 0)
                            {
                                var generalBenefits = new List<PlanDetailItem>();
                                generalBenefitsMapped.ForEach(item => generalBenefits.Add(item));

                                // The section name uses the plan-detail resource, while the group
                                // title uses the general-benefits resource.
                                SectionNameGeneralItems = AppResources.MyPlan_PlanDetail_MyPlanDetail;

                                PlanDetailItems.Add(new PlanDetailGroup(AppResources.MyPlan_PlanDetail_GeneralBenefits, generalBenefits));
                            }

                            if (additionalBenefitsMapped != null && additionalBenefitsMapped.Count > 0)
                            {
                                var additionalBenefits = new List<PlanDetailItem>();
                                additionalBenefitsMapped.ForEach(item => additionalBenefits.Add(item));

                                // In this branch the copay section name is set only when
                                // additional benefits exist, and no empty placeholder group is
                                // added.
                                SectionNameCopayItems = AppResources.MyPlan_PlanDetail_CopayCoinsurance;

                                PlanDetailICopayItems.Add(new PlanDetailGroup(AppResources.MyPlan_PlanDetail_AdditionalBenefits, additionalBenefits));
                            }
                        }
                    }
                }
            }

            // This overwrites any earlier NoDetail value: the result is "Empty" only if neither
            // collection received a group.
            NoDetail = PlanDetailICopayItems.ToList().Count == 0 && PlanDetailItems.ToList().Count == 0;

            CurrentState = NoDetail ? "Empty" : "Success";
        });
    }

    private static List<PlanDetailItem> MapToPlanDetailItems(PlanGeneralDetails generalDetails)
    {
        // For example, a date of 3 March 2025 formats as "03/07/2025", where the slash is the
        // current culture's date separator. Any date in year 2078 becomes the no-data message
        // instead.
        var terminationDate = generalDetails.TerminationDate.Year == DefaultNoTerminationDateYear ? AppResources.MyPlan_PlanDetail_NoDataMessage : generalDetails.TerminationDate.ToString("MM/dd/yyyy");

        // Returns the rows in a fixed display order, and only the last row has its separator
        // hidden. GroupNumber and BcbsCode are passed through unchanged, while empty RxGroup,
        // BinRcn and Coverage fall back to the no-data message.
        return
        [
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_EffectiveDate,
                Value = generalDetails.EffectiveDate.ToString("MM/dd/yyyy")
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_TerminationDate,
                Value = terminationDate
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_GroupNumber,
                Value = generalDetails.GroupNumber
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_BcbsCode,
                Value = generalDetails.BcbsCode
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_RxGroup,
                Value = string.IsNullOrEmpty(generalDetails.RxGroup) ? AppResources.MyPlan_PlanDetail_NoDataMessage : generalDetails.RxGroup
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_BinRcn,
                Value = string.IsNullOrEmpty(generalDetails.BinRcn) ? AppResources.MyPlan_PlanDetail_NoDataMessage : generalDetails.BinRcn
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_Coverage,
                Value = string.IsNullOrEmpty(generalDetails.Coverage) ? AppResources.MyPlan_PlanDetail_NoDataMessage : generalDetails.Coverage,
                ShowSeparator = false
            }
        ];
    }

    private static List<PlanDetailItem> MapToPlanDetailItems(PlanPaymentDetails paymentDetails)
    {
        // Each of the nine benefit properties is read directly, so none may be null. ShowItem
        // comes from that benefit's ServiceHasBenefit flag.
        List<PlanDetailItem> planDetailItems =
        [
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_Generalist,
                Value = GetBenefitValue(paymentDetails.Generalist),
                ShowItem = paymentDetails.Generalist.ServiceHasBenefit
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_Specialist,
                Value = GetBenefitValue(paymentDetails.Specialist),
                ShowItem = paymentDetails.Specialist.ServiceHasBenefit
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_SubSpecialist,
                Value = GetBenefitValue(paymentDetails.SubSpecialist),
                ShowItem = paymentDetails.SubSpecialist.ServiceHasBenefit
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_Hospital,
                Value = GetBenefitValue(paymentDetails.Hospital),
                ShowItem = paymentDetails.Hospital.ServiceHasBenefit
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_Emergency,
                Value = GetBenefitValue(paymentDetails.Emergency),
                ShowItem = paymentDetails.Emergency.ServiceHasBenefit
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_Laboratory,
                Value = GetBenefitValue(paymentDetails.Laboratory),
                ShowItem = paymentDetails.Laboratory.ServiceHasBenefit
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_Radiology,
                Value = GetBenefitValue(paymentDetails.Radiology),
                ShowItem = paymentDetails.Radiology.ServiceHasBenefit
            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_ErTeleconsulta,
                Value = GetBenefitValue(paymentDetails.ErTeleconsultation),
                ShowItem = paymentDetails.ErTeleconsultation.ServiceHasBenefit

            },
            new PlanDetailItem
            {
                Title = AppResources.MyPlan_PlanDetail_UrgentCareRoomClinicasSanitas,
                Value = GetBenefitValue(paymentDetails.UrgentCareRoomClinicasSanitas),
                ShowItem = paymentDetails.UrgentCareRoomClinicasSanitas.ServiceHasBenefit
            }
        ];

        // After the list is built, any row whose benefit is not covered has its formatted value
        // replaced with the no-data message. For example, a Hospital entry with a copay of "$50"
        // but ServiceHasBenefit false displays the no-data message.
        planDetailItems.ForEach(item =>
        {
            item.Value = item.ShowItem ? item.Value : AppResources.MyPlan_PlanDetail_NoDataMessage;
        });

        return planDetailItems;
    }

    private static List<PlanDetailItem> MapToPlanDetailItems(List<PlanServiceDto> planService)
    {
        var resultMapped = new List<PlanDetailItem>();

        // A null or empty input returns an empty list, which also guarantees that Last below has
        // an element.
        if (planService == null || planService.Count == 0)
        {
            return resultMapped;
        }

        // Each service becomes one visible row, with its name as the title and its benefit text as
        // the value, kept in input order.
        resultMapped = [.. planService.Select(service => new PlanDetailItem
        {
            Title = service.Name,
            Value = service.Benefit,
            ShowItem = true
        })];

        // Hides the separator under the final row only, matching the general-details layout.
        resultMapped.Last().ShowSeparator = false;

        return resultMapped;
    }

    private static string GetBenefitValue(PlanDetailBenefitItem model)
    {
        // The copayment value always comes before the coinsurance value.
        string[] values = [model.CopaymentValue, model.CoinsuranceValue];

        // Empty or null parts are dropped before joining. For example, "$20" and "10%" give "$20 /
        // 10%", while "" and "10%" give "10%".
        var benefitValue = string.Join(" / ", values.Where(s => !string.IsNullOrEmpty(s)));

        // When both parts are empty, the join yields an empty string and the no-data message is
        // returned instead.
        return !string.IsNullOrEmpty(benefitValue) ? benefitValue : AppResources.MyPlan_PlanDetail_NoDataMessage;
    }

    [SuppressMessage("Maintainability", "CA1506:Avoid excessive class coupling", Justification = "Generated code")]
    public override async Task InitializeAsync()
    {
        // Plan data is loaded, and the page state settled, before the base initialization runs.
        await OnLoadPage();

        await base.InitializeAsync();
    }

    public async Task OnLoadPage()
    {
        // Shows the loading state until the load sets "Empty" or "Success".
        CurrentState = "Loading";

        await OnLoadPlanDetail();
    }
}
