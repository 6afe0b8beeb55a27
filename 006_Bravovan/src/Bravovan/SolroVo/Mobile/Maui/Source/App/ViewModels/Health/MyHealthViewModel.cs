/*
 * Drives the member's health menu. OnLoadMyHealth records the chosen member and line of business,
 * loads the option list, starts two count lookups that put badge numbers on the pre-authorization
 * (Id 11) and consultations-and-referrals (Id 16) items, and caches the member id. The count
 * lookups find their items by Id in MyHealthOptionItems, so the list has to be loaded first. When
 * an item is tapped, HealthOptionsItem either explains why the item is disabled or logs the action
 * and opens the matching page. For Id 15 it first fetches a care summary PDF and shows an error
 * dialog if the PDF is empty. SetDefaultSettings clears the list and state so the next load starts
 * fresh.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Requets;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health
{
    public partial class MyHealthViewModel : ViewModelBase
    {
        private readonly IHealthService _healthService;
        private readonly IPreAuthorizationService _preAuthorizationService;
        private readonly ICacheManager _cacheManager;
        private readonly IUserApplication _userApplication;

        /// <summary>
        /// These static values are read from ConfigurationManager.Settings once, when the type is
        /// first used, so Settings must be loaded before any MyHealthViewModel is created. Later
        /// changes to Settings do not reach these fields.
        /// </summary>
        private static readonly int _preAuthorizationsMaxMonthsHistory = ConfigurationManager.Settings!.PreauthorizationsMaxMonthsHistory;
        private static readonly int _preAuthorizationsPageSize = ConfigurationManager.Settings!.PreauthorizationsPageSize;
        private static readonly int _preAuthorizationsPageNumber = ConfigurationManager.Settings!.PreauthorizationsPageNumber;
        private static readonly int _referralsConsultationsMaxMonthsHistory = ConfigurationManager.Settings!.ReferralsConsultationsMaxMonthsHistory;
        private static readonly int _referralsConsultationsSize = ConfigurationManager.Settings!.ReferralsConsultationsPageSize;
        private static readonly int _referralsConsultationsNumber = ConfigurationManager.Settings!.ReferralsConsultationsPageNumber;

        public MyHealthViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
                                 IPopupService popupService, IDialogManager dialogManager, IHealthService healthService,
                                 IPreAuthorizationService preAuthorizationService, ILogManager logManager, IAuthenticationManager authenticationManager,
                                 IUserService userService, ICacheManager cacheManager, IUserApplication userApplication)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _healthService = healthService;
            _preAuthorizationService = preAuthorizationService;
            _cacheManager = cacheManager;
            _userApplication = userApplication;
            // This sets the generated property's backing field directly, so the list starts empty
            // without raising a change notification.
            _myHealthOptionItems = [];
        }

        /// <summary>
        /// Set only by OnLoadMyHealth. It feeds both count requests, the cache, and the navigation
        /// data of every menu page.
        /// </summary>
        public string? SelectedMemberId { get; private set; }

        /// <summary>
        /// This is the line of business passed to OnLoadMyHealth. It is sent as Lob or LobId in the
        /// count requests and as a string to the consultations page.
        /// </summary>
        public int SelectedMemberLobId { get; private set; }

        /// <summary>
        /// The toolkit generates a public MyHealthOptionItems property with change notification
        /// from this field. Assigning the property, as GetMyHealthOptions and SetDefaultSettings
        /// do, swaps in a whole new collection for the bound view.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<MyHealthOptionItem> _myHealthOptionItems;

        [ObservableProperty]
        private bool _isVisible;

        /// <summary>
        /// The view starts this method itself; because it is async void, callers cannot await it or
        /// catch its exceptions. CurrentState moves from Loading to Success around the work.
        /// </summary>
        public async void OnLoadMyHealth(string? memberId, int lob)
        {
            SelectedMemberId = memberId;
            SelectedMemberLobId = lob;
            CurrentState = "Loading";
            // This is awaited so that the items with Ids 11 and 16 exist before the two count
            // methods look them up; if the list were empty, their badges would never be set.
            await GetMyHealthOptions();
            // The two count lookups are started without being awaited. They run alongside the
            // cache write, so their badge numbers can arrive after CurrentState is already
            // Success.
            GetPreAuthorizationCountNotification();
            GetConsultationsAndReferralCountNotification();
            // We'll need this parameters at a later time in some views, so we save them as cache data
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, memberId);
            CurrentState = "Success";
        }

        private async Task GetMyHealthOptions()
        {
            // The list is copied into a new collection, so later changes to it do not touch the
            // source returned by the user application manager.
            var options = await _userApplication.GetMyHealthItems();
            MyHealthOptionItems = new ObservableCollection<MyHealthOptionItem>(options);
            // The Count check guarantees LastOrDefault returns an item, which is why the
            // null-forgiving operator can be used. With three items, only the third has its
            // separator line hidden, so no line is drawn below the last row.
            if (MyHealthOptionItems is not null && MyHealthOptionItems.Count > 0)
            {
                MyHealthOptionItems.LastOrDefault()!.SeparatorLineIsVisible = false;
            }
        }

        private async Task GetPreAuthorizationCountNotification()
        {
            // The request covers a window ending now and going back the configured number of
            // months. For example, a setting of 6 gives DateFrom six months before the current UTC
            // time. Page number and size come from settings, and the response's TotalItems is what
            // the badge uses.
            var requestObject = new GetPreAuthorizationsRequest()
            {
                PageNumber = _preAuthorizationsPageNumber,
                PageSize = _preAuthorizationsPageSize,
                MemberId = SelectedMemberId!,
                DateFrom = DateTimeOffset.UtcNow.AddMonths(_preAuthorizationsMaxMonthsHistory * -1),
                DateTo = DateTimeOffset.UtcNow,
                Lob = SelectedMemberLobId,
            };
            PreAuthorizationsResponse? preAuthorizationsResponse = null;
            // A failed call is logged and not rethrown, so the response stays null and the badge
            // falls back to zero below.
            try
            {
                preAuthorizationsResponse = await _preAuthorizationService.GetPreAuthorizations(requestObject);
            }
            catch (Exception ex)
            {
                await LogManager.Log(AppEnums.LogAction.ExceptionLog, new
                {
                    Message = "There is an error in MyHealthViewModel.GetPreAuthorizationCountNotification.",
                    Exception = ex.ToString()
                });
            }
            // Id 11 is the pre-authorizations item, the same Id that HealthOptionsItem routes to
            // the pre-authorizations page. If the user's menu has no such item, no badge is set.
            var item = MyHealthOptionItems.FirstOrDefault(x => x.Id == 11);
            if (item is not null)
            {
                // For example, TotalItems of 4 shows 4. A null response, or a call that threw,
                // shows 0.
                item.Notification = preAuthorizationsResponse?.TotalItems ?? 0;
            }
        }

        private async Task GetConsultationsAndReferralCountNotification()
        {
            // This mirrors the pre-authorization request, but uses its own configured month window
            // and page settings. It also sends the line of business as LobId.
            var requestObject = new GetReferralsConsultationsRequest()
            {
                MemberId = SelectedMemberId,
                DateFrom = DateTimeOffset.UtcNow.AddMonths(_referralsConsultationsMaxMonthsHistory * -1),
                DateTo = DateTimeOffset.UtcNow,
                PageNumber = _referralsConsultationsNumber,
                PageSize = _referralsConsultationsSize,
                LobId = SelectedMemberLobId
            };
            GetConsultationsAndReferralsResponse? consultationsAndReferralsResponse = null;

            try
            {
                consultationsAndReferralsResponse = await _healthService.GetConsultationsAndReferrals(requestObject);
            }
            catch (Exception ex)
            {
                await LogManager.Log(AppEnums.LogAction.ExceptionLog, new
                {
                    Message = "There is an error in MyHealthViewModel.GetConsultationsAndReferralCountNotification.",
                    Exception = ex.ToString()
                });
            }
            // Id 16 is the consultations-and-referrals item, matching the branch in
            // HealthOptionsItem. A missing item leaves the list untouched, and a failed call gives
            // a badge of 0.
            var item = MyHealthOptionItems.FirstOrDefault(x => x.Id == 16);
            if (item is not null)
            {
                item.Notification = consultationsAndReferralsResponse?.TotalItems ?? 0;
            }
        }

        /// <summary>
        /// The toolkit generates a HealthOptionsItemCommand from this method for the view to bind.
        /// The tapped item arrives as the command parameter.
        /// </summary>
        [RelayCommand]
        async Task HealthOptionsItem(MyHealthOptionItem selectedMyHealthOptionsItem)
        {
            // The member id is written to the cache again on every tap, even a null tap, so pages
            // that read the cache see this view model's member at the moment of navigation.
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, SelectedMemberId);
            if (selectedMyHealthOptionsItem is not null)
            {
                try
                {
                    // A disabled item shows its own reason title and message and stops here. In
                    // that case the navigation flag is not cached and nothing is logged.
                    if (!selectedMyHealthOptionsItem.IsMainAppplicationEnabled)
                    {
                        DisplayErrorMessage(selectedMyHealthOptionsItem.ReasonDisabledTitle, selectedMyHealthOptionsItem.ReasonDisabledMessage);
                        return;
                    }
                    // This flag is cached before any branch runs, so it is set even when the PDF
                    // turns out to be empty or the Id matches no branch.
                    await _cacheManager.Add(CacheConstants.HealthTabNavigationKey, true);
                    if (selectedMyHealthOptionsItem.Id == 15)
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewHealthShareCareSummary, null);
                        // Id 15 builds the care summary document for the selected member. The
                        // document is fetched inside ExecuteServiceCallOnPageAsync, and the lambda
                        // assigns pdfDocumentViewerModel.
                        var documentSource = new Views.Health.MyHealth.Pages.CareSummary.CareSummaryDocumentSource(SelectedMemberId!);

                        PDFDocumentViewerModel? pdfDocumentViewerModel = null;
                        await ExecuteServiceCallOnPageAsync(async () =>
                        {
                            pdfDocumentViewerModel = await documentSource.GetDocument();
                        }, false, true);

                        // The error dialog is shown when the model is null, the file is null, the
                        // file name is null or empty, or the file has zero bytes. Only a non-empty
                        // file with a name goes on to the PDF page.
                        if (pdfDocumentViewerModel?.File is null || string.IsNullOrEmpty(pdfDocumentViewerModel?.FileName) || pdfDocumentViewerModel?.File.Length == 0)
                        {
                            ShowMessageParametersWithButton messageParameters = new()
                            {
                                Title = AppResources.InvalidAccessToken_ErrorTitle,
                                Message = AppResources.Error_Message_PDFViewer,
                                ButtonText = AppResources.Account_UserOnboarding_ServiceErrorPageButtonText,
                            };
                            await DialogManager.ShowMessageAsync(messageParameters, null, true);
                        }
                        else if (pdfDocumentViewerModel is not null)
                        {
                            // Navigates to the PDF Viewer Page
                            Dictionary<string, object?> navigationData = new()
                            {
                                { "PdfDocumentViewerModel", pdfDocumentViewerModel },
                                { nameof(SelectedMemberId), SelectedMemberId },
                                { nameof(AppEnums.ActionToHandle.ShareButtonActionLog), AppEnums.LogAction.ShareCareSummaryPdf }
                            };
                            // Besides the PDF and member id, the data tells the PDF page which log
                            // action to record when the document is shared. The item's
                            // AccessTypeId is passed as an int to the navigation service.
                            await NavigationService.NavigateToAsync(RouteConstants.PdfDocumentPage, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                        }
                    }
                    else if (selectedMyHealthOptionsItem.Id == 11) // Preauthorizations
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewPreauthorizations, null);
                        // The pre-authorizations page gets the member under the key "MemberId" and
                        // is asked to show a back arrow.
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                                { nameof(ViewModelBase.ShowBackArrow), true }
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.PreAuthorizationsPage, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 16) // Consultations and referrals
                    {
                        await LogManager.Log(AppEnums.LogAction.ConsultationsAndReferrals, null);
                        // Unlike the other branches, this one uses a non-nullable dictionary. The
                        // member id and line of business go under their property names, and the
                        // line of business is sent as a string, so the target page must read the
                        // keys "SelectedMemberId" and "SelectedMemberLobId".
                        var navigationData = new Dictionary<string, object>
                            {
                                { nameof(SelectedMemberId), SelectedMemberId! },
                                { nameof(SelectedMemberLobId), SelectedMemberLobId.ToString() }
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.ConsultationsAndReferrals, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 17) // Emergency Room Visits
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewEmergencyRoomVisits, null);
                        // Ids 17 to 24 all follow one pattern: log a view action, then open a
                        // route with only the member id under "MemberId". A new page of this kind
                        // needs its own Id branch, log action and route.
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.EmergencyRoomVisits, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 18) // Hospital Admissions
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewHospitalAdmissions, null);
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.HospitalAdmissions, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 19) // Medication Lists
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewMedicationList, null);
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.MedicationList, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 20) // Medical Visits
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewMedicalVisits, null);
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.MedicalVisits, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 21) // Medical Equipment
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewMedicalEquipment, null);
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.MedicalEquipment, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 22) // Radiology Imaging
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewRadiologyImaging, null);
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.RadiologyImagings, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 23) // Laboratory Results
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewLaboratoryResults, null);
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.LaboratoryResults, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                    else if (selectedMyHealthOptionsItem.Id == 24) // Ambulatory Procedures
                    {
                        await LogManager.Log(AppEnums.LogAction.ViewOtherAmbulatoryProcedures, null);
                        var navigationData = new Dictionary<string, object?>
                            {
                                { "MemberId", SelectedMemberId },
                            };
                        await NavigationService.NavigateToAsync(RouteConstants.AmbulatoryProcedures, navigationData, (int)selectedMyHealthOptionsItem.AccessTypeId);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the log calls, the PDF fetch or navigation end here. They
                    // are logged with the exception object itself and no dialog is shown, so the
                    // tap appears to do nothing.
                    await LogManager.Log(AppEnums.LogAction.ExceptionLog, ex);
                }
            }
        }

        /// <summary>
        /// Because the method is static, it gets the dialog manager from the MAUI service container
        /// instead of the instance's DialogManager. As async void, it returns before the dialog
        /// closes, so the caller's return does not wait for the user.
        /// </summary>
        private static async void DisplayErrorMessage(string title, string message)
        {
            var messageParameters = new ShowMessageParametersWithButton()
            {
                Title = title,
                Message = message,
                ButtonText = AppResources.Common_GenericError_ButtonText,
            };

            var dialogManager = MauiProgram.GetService<IDialogManager>();
            await dialogManager.ShowMessageAsync(messageParameters, null, false);
        }

        /// <summary>
        /// Define the variables used in the page to a default state.
        /// </summary>
        public void SetDefaultSettings()
        {
            // The list is replaced with an empty one and the state string is cleared. Any badge
            // counts still in flight will then find no items to update, and the next
            // OnLoadMyHealth rebuilds everything.
            MyHealthOptionItems = [];
            CurrentState = string.Empty;
        }
    }
}
