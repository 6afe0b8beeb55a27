/*
 * Builds the app's Shell: it registers page routes, fills the bottom tab bar from the user's
 * application list, and steers every Shell navigation through one filter. Init must run first,
 * because it stores the services, registers routes and the error-message listener, creates the
 * center-button command and hooks the Navigating and Navigated events. OnNavigating holds each
 * navigation with a deferral while it checks, in order, for a disabled target application, the
 * More menu, a route-specific interceptor, an Android pop-to-root from More and a tab switch. It
 * cancels, redirects or lets the navigation through. The tab contents are BaseShellContent items,
 * and their MainApplicationId links each tab back to its application record for the
 * disabled-application checks.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AppCenter.Crashes;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel.AccessTypes;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ShellContent;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MenuMore;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.AcquirePlan;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Auth;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.CallLines;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.WriteUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.CostEstimator;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.CostEstimator.MedicalServices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.CostEstimator.PharmacyCalculator;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.AmbulatoryProcedures;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.ConsultationsAndReferrals;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.EmergencyRoom;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.HospitalAdmissions;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.LaboratoryResults;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.LaboratoryResults.Details;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.MedicalEquipment;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.MedicalVisits;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.MedicationList;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.RadiologyImagings;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyCard;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyInbox;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyInbox.Detail;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.CoordinationOfBenefits;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.AddNewDependent;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.RemoveDependent;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.PlanDetail;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.NewPolicy.ChangePolicy;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.NewPolicy.InactivePolicy;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OnboardingWizard;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.Offices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.PaymentsHistory;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.RxPayment;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.RxPayment.Simplicity;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Preferences;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.PrivacyPolicies;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementAttachFiles;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementMemberInformation;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementProviderInformation;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementSubtype;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementType;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.ReimbursementDetail;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements.Views;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements.Views.ReimbursementsHelp;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ClaimDetail;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ServiceCategory;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.TermsAndConditions;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.ManageProfilePicture;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.RemoveAccount;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.Security;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.UserInformation;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.UserOptions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Views;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.AppRooted;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Loading;
using Bravovan.SolroVo.Mobile.Maui.Source.Views.Common;

namespace Bravovan.SolroVo.Mobile.Maui;

public partial class AppShell : Shell
{
    /// <summary>
    /// Service fields stay null until Init assigns them, so every method that uses them needs Init
    /// to have run.
    /// </summary>
    private INavigationService _navigationService;
    private ITextResourceManager _textResourceManager;
    private IStorageManager _storageManager;
    private IPaymentsService _paymentsService;
    private IDialogManager _dialogManager;
    private ILogManager _logManager;
    private IUserApplication _userApplication;
    /// <summary>
    /// Bound from the shell's own markup once Init sets BindingContext to this shell; it opens the
    /// Lisa route from the tab bar's center view.
    /// </summary>
    public IAsyncRelayCommand CenterViewCommand { get; private set; }
    public AppShell()
    {
        InitializeComponent();
    }

    /// <summary>
    /// When a platform handler is attached, the navigation service is started. This uses
    /// _navigationService, so Init must be called before the shell is given a handler.
    /// </summary>
    protected override async void OnHandlerChanged()
    {
        base.OnHandlerChanged();
        // Handler is null when the shell is being detached, and there is nothing to initialize
        // then.
        if (Handler is not null)
        {
            await _navigationService.InitializeAsync();
        }
    }
    protected override void OnDisappearing()
    {
        // The guard pairs with RegisterToShowMessageError, so the unregister call only runs when
        // this shell is actually registered.
        if (WeakReferenceMessenger.Default.IsRegistered<ShowMessageError>(this))
        {
            WeakReferenceMessenger.Default.Unregister<ShowMessageError>(this);
        }

        base.OnDisappearing();
    }
    /// <summary>
    /// Stores the services, then wires routing, language, messaging, the center command and the
    /// navigation events. The steps follow the field assignments because InitializeLanguage and the
    /// message handler use the stored services.
    /// </summary>
    public void Init(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IStorageManager storageManager,
        IPaymentsService paymentsService,
        IDialogManager dialogManager,
        ILogManager logManager,
        IUserApplication userApplication
    )
    {
        _navigationService = navigationService;
        _textResourceManager = textResourceManager;
        _storageManager = storageManager;
        _paymentsService = paymentsService;
        _dialogManager = dialogManager;
        _logManager = logManager;
        _userApplication = userApplication;

        InitializeRouting();
        // InitializeLanguage is async void, so Init does not wait for the language preference to
        // be applied before it goes on.
        InitializeLanguage();
        RegisterToShowMessageError();

        CenterViewCommand = new AsyncRelayCommand(ExecuteCenterViewCommand, CanExecuteCenterViewCommand);
        // Binding to this shell is what lets the markup reach CenterViewCommand.
        BindingContext = this;

        // Both handlers are added without being removed first, so calling Init a second time would
        // run each of them twice per navigation.
        Navigating += OnNavigating;
        Navigated += OnNavigated;
    }
    /// <summary>
    /// Renames the existing tabs in place without rebuilding them. The tab at position i takes the
    /// title of model i, so the list from GetTabBarItems must be in tab order and at least as long
    /// as the tab bar. If it is shorter, the index throws and the error is tracked, and the tabs
    /// before that index keep their new titles.
    /// </summary>
    public async Task UpdateTabBarTexts(bool isGuestOrMemberGuest)
    {
        try
        {
            List<TabBarItemModel> tabBarItems = await _userApplication.GetTabBarItems();
            // The center view is hidden for guests and member guests and shown for everyone else.
            TabBarTeltavan.CenterViewVisible = !isGuestOrMemberGuest;

            for (int i = 0; i < TabBarTeltavan.Items.Count; i++)
            {
                TabBarTeltavan.Items[i].Title = tabBarItems[i].Title;
            }
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
    }
    /// <summary>
    /// Rebuilds the whole tab bar from the user's application list. The new contents are built
    /// first. The app then shows the loading page with its spinner so no tab page is on screen, and
    /// only then are the tabs swapped. Guests and member guests are sent to the home page at the
    /// end; other users stay where the loading step left them. Any failure is tracked and
    /// swallowed, which can leave the app on the loading page.
    /// </summary>
    public async Task LoadTabBarItems(bool isGuestOrMemberGuest)
    {
        try
        {
            List<TabBarItemModel> tabBarItemsModel = await _userApplication.GetTabBarItems();
            List<BaseShellContent> newItems = tabBarItemsModel.Select(i =>
            {
                // MainApplicationId is carried on the content so
                // HandleDisabledApplicationNavigation and ExecuteCenterViewCommand can look the
                // application up again later.
                BaseShellContent content = new() { MainApplicationId = i.MainAplicationId };
                content.Title = i.Title;
                content.Icon = i.Icon;
                // A DataTemplate from the page type means each page is only created when its tab
                // is first shown.
                content.ContentTemplate = new DataTemplate(i.TypePage);
                content.Route = i.Route;

                return content;
            }).ToList();

            // The loading page takes the user off the tab pages before the tabs that hold them are
            // cleared.
            await _navigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.LoadingPage, new Dictionary<string, object>
            {
                { "IsLoadingSpinnerVisible", true }
            });

            // Changing Shell items has to happen on the UI thread, and this call can arrive from a
            // background continuation.
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                TabBarTeltavan.CenterViewVisible = !isGuestOrMemberGuest;
                TabBarTeltavan.Items.Clear();

                foreach (BaseShellContent item in newItems)
                {
                    TabBarTeltavan.Items.Add(item);
                }
            });

            // Yielding gives the UI loop a turn to apply the new tabs before the optional
            // navigation to the home page.
            await Task.Yield();

            if (isGuestOrMemberGuest)
            {
                await _navigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
            }
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
    }
    /// <summary>
    /// Registers the pages that are reached by relative routes rather than as tab-bar items. Both
    /// the MyCardPage and DependentsCard routes open MyCardPage. The member-guest pop-up is
    /// registered under a literal route name instead of a RouteConstants value.
    /// </summary>
    private static void InitializeRouting()
    {
        //Auth
        Routing.RegisterRoute(RouteConstants.AuthPage, typeof(AuthPage));
        Routing.RegisterRoute(RouteConstants.OnboardingWizardPage, typeof(OnboardingWizardPage));
        Routing.RegisterRoute(RouteConstants.LoginPage, typeof(LoginPage));
        Routing.RegisterRoute(RouteConstants.TermsAndConditions, typeof(TermsAndConditionsPage));
        Routing.RegisterRoute(RouteConstants.PrivacyPolicies, typeof(PrivacyPoliciesPage));

        //Add routes outside the shell flyout
        Routing.RegisterRoute(RouteConstants.MyInboxPage, typeof(MyInboxPage));
        Routing.RegisterRoute(RouteConstants.MyInboxDetailPage, typeof(MyInboxDetailPage));

        Routing.RegisterRoute(RouteConstants.ServiceErrorPage, typeof(ServiceErrorPage));
        Routing.RegisterRoute(RouteConstants.ConnectivityErrorPage, typeof(ConnectivityErrorPage));
        Routing.RegisterRoute(RouteConstants.MaintenanceErrorPage, typeof(MaintenanceErrorPage));

        Routing.RegisterRoute(RouteConstants.MyCardPage, typeof(MyCardPage));
        Routing.RegisterRoute(RouteConstants.DependentsCard, typeof(MyCardPage));

        Routing.RegisterRoute(RouteConstants.ServicePage, typeof(ServicePage));
        Routing.RegisterRoute(RouteConstants.ClaimDetailPage, typeof(ClaimDetailPage));
        Routing.RegisterRoute(RouteConstants.ServiceCategoryPage, typeof(ServiceCategoryPage));
        Routing.RegisterRoute(RouteConstants.ServiceFilterPage, typeof(ServiceFilterPage));
        Routing.RegisterRoute(RouteConstants.LoadingPage, typeof(LoadingPage));
        Routing.RegisterRoute(RouteConstants.MedicationList, typeof(MedicationListPage));
        Routing.RegisterRoute(RouteConstants.EmergencyRoomVisits, typeof(EmergencyRoomVisitsPage));
        Routing.RegisterRoute(RouteConstants.RadiologyImagings, typeof(RadiologyImagingsPage));
        Routing.RegisterRoute(RouteConstants.MedicalEquipment, typeof(MedicalEquipmentPage));
        Routing.RegisterRoute(RouteConstants.LaboratoryResults, typeof(LaboratoryResultsPage));
        Routing.RegisterRoute(RouteConstants.LaboratoryResultsDetail, typeof(LabResultDetailPage));
        Routing.RegisterRoute(RouteConstants.AmbulatoryProcedures, typeof(AmbulatoryProceduresPage));
        Routing.RegisterRoute(RouteConstants.MedicalVisits, typeof(MedicalVisitsPage));
        Routing.RegisterRoute(RouteConstants.HospitalAdmissions, typeof(HospitalAdmissionsPage));
        Routing.RegisterRoute(RouteConstants.ConsultationsAndReferrals, typeof(ConsultationsAndReferralsPage));
        Routing.RegisterRoute(RouteConstants.PreAuthorizationsPage, typeof(PreAuthorizationsPage));

        Routing.RegisterRoute(RouteConstants.PaymentsSummaryPage, typeof(PaymentsSummaryPage));
        Routing.RegisterRoute(RouteConstants.PaymentsHistoryPage, typeof(PaymentsHistoryPage));
        Routing.RegisterRoute(RouteConstants.PaymentPage, typeof(PaymentPage));
        Routing.RegisterRoute(RouteConstants.OtherPolicyPaymentsStepOne, typeof(OtherPolicyPaymentsStepOnePage));
        Routing.RegisterRoute(RouteConstants.OtherPolicyPaymentsStepTwo, typeof(OtherPolicyPaymentsStepTwoPage));

        Routing.RegisterRoute(RouteConstants.ContactUs, typeof(ContactUsPage));
        Routing.RegisterRoute(RouteConstants.CallLines, typeof(CallLinesPage));
        Routing.RegisterRoute(RouteConstants.WriteUs, typeof(WriteUsPage));

        Routing.RegisterRoute(RouteConstants.Offices, typeof(OfficesPage));
        Routing.RegisterRoute(RouteConstants.OfficeDetail, typeof(OfficeDetailPage));

        Routing.RegisterRoute(RouteConstants.ChangeInactivePolicy, typeof(ChangeInactivePolicyPage));
        Routing.RegisterRoute(RouteConstants.InactivePolicy, typeof(InactivePolicyPage));

        Routing.RegisterRoute(RouteConstants.Reimbursements, typeof(ReimbursementsPage));
        Routing.RegisterRoute(RouteConstants.ReimbursementType, typeof(ReimbursementTypePage));
        Routing.RegisterRoute(RouteConstants.ReimbursementSubtype, typeof(ReimbursementSubtypePage));
        Routing.RegisterRoute(RouteConstants.ReimbursementAttachFiles, typeof(ReimbursementAttachFilesPage));
        Routing.RegisterRoute(RouteConstants.ReimbursementProviderInformation, typeof(RemibursementProviderInformationPage));
        Routing.RegisterRoute(RouteConstants.ReimbursementMemberInformation, typeof(ReimbursementMemberInformationPage));

        Routing.RegisterRoute(RouteConstants.ReimbursementsHelpPage, typeof(ReimbursementsHelpPage));
        Routing.RegisterRoute(RouteConstants.ReimbursementsDetailPage, typeof(ReimbursementDetailPage));
        Routing.RegisterRoute(RouteConstants.ReimbursementsFilterPage, typeof(ReimbursementsFilterPage));

        Routing.RegisterRoute(RouteConstants.RemoveAccount, typeof(RemoveAccountPage));
        Routing.RegisterRoute(RouteConstants.RemoveAccountSuccess, typeof(SuccessRemoveAccountPage));
        Routing.RegisterRoute("MemberGuestPopUp", typeof(Source.App.Views.MemberGuest.MemberGuestPopUp));
        Routing.RegisterRoute(RouteConstants.RemovedAccountError, typeof(RemovedAccountErrorPage));

        Routing.RegisterRoute(RouteConstants.PdfDocumentPage, typeof(PdfDocumentViewer));

        Routing.RegisterRoute(RouteConstants.CoordinationOfBenefits, typeof(CoordinationOfBenefitsPage));
        Routing.RegisterRoute(RouteConstants.AddNewDependentPage, typeof(AddNewDependentPage));
        Routing.RegisterRoute(RouteConstants.PlanDetails, typeof(PlanDetailPage));

        Routing.RegisterRoute(RouteConstants.AcquirePlan, typeof(AcquirePlanPage));

        Routing.RegisterRoute(RouteConstants.UserInformation, typeof(UserInformationPage));

        Routing.RegisterRoute(RouteConstants.MyPreferences, typeof(MyPreferencePage));

        Routing.RegisterRoute(RouteConstants.UserOptions, typeof(UserOptionsPage));

        Routing.RegisterRoute(RouteConstants.Security, typeof(SecurityPage));

        Routing.RegisterRoute(RouteConstants.Lisa, typeof(AssistantPage));

        Routing.RegisterRoute(RouteConstants.AppSecurityRefusePage, typeof(AppSecurityRefusePage));

        Routing.RegisterRoute(RouteConstants.RxPaymentPage, typeof(RxPaymentPage));
        Routing.RegisterRoute(RouteConstants.SimplicityPage, typeof(SimplicityPage));

        Routing.RegisterRoute(RouteConstants.RemoveDependentPage, typeof(RemoveDependentPage));

        Routing.RegisterRoute(RouteConstants.CostEstimatorPage, typeof(CostEstimatorPage));
        Routing.RegisterRoute(RouteConstants.PharmacyCalculatorPage, typeof(PharmacyCalculatorPage));
        Routing.RegisterRoute(RouteConstants.MedicalServicesPage, typeof(MedicalServicesPage));

        Routing.RegisterRoute(RouteConstants.ManageProfilePicture, typeof(ManageProfilePicturePage));
        Routing.RegisterRoute(RouteConstants.ManageProfilePicture, typeof(ManageProfilePicturePage));
    }

    /// <summary>
    /// Holds the navigation with a deferral while its async checks run, so the Shell waits for a
    /// decision before it moves. The first matching branch wins, and the finally block completes
    /// the deferral on every path, including the early returns.
    /// </summary>
    private async void OnNavigating(object sender, ShellNavigatingEventArgs e)
    {
        ShellNavigatingDeferral? deferral = null;
        try
        {
            deferral = e.GetDeferral();

            // Query strings and trailing slashes are removed so that route comparisons and
            // dictionary lookups see only the path. For example, "x/y/?id=3" becomes "x/y".
            string currentRoute = NormalizeRoute(e.Current.Location.OriginalString);
            string targetRoute = NormalizeRoute(e.Target.Location.OriginalString);

            // A target whose application is disabled has already been cancelled and explained to
            // the user, so no further branch runs.
            if (await HandleDisabledApplicationNavigation(e) is false)
            {
                return;
            }

            // A route to the More page opens the bottom sheet instead of a page. This happens
            // either when the route is not under the root parent route or when the More tab itself
            // was tapped. A More option routed under the root parent route while it is selected
            // falls through to the other branches.
            if (IsMenuMoreRoute(targetRoute) && (!targetRoute.Contains(RouteConstants.RootParentRoute) || IsMoreTabTapped(e)))
            {
                e.Cancel();
                await ShowBottomSheet();
            }

            else if (IsMenuMoreRoute(currentRoute) && currentRoute.Split('/')?.LastOrDefault() == targetRoute)
            {
                e.Cancel();
            }

            else if (await TryInterceptNavigationAsync(e, GetCustomInterceptors()))
            {
                return;
            }

            else if (DeviceInfo.Platform == DevicePlatform.Android && e.Source is ShellNavigationSource.PopToRoot && currentRoute.Split('/')?.ElementAtOrDefault(2)?.Contains(RouteConstants.MenuMorePage) is true)
            {
                e.Cancel();
                await ShowBottomSheet();
            }

            else if (!IsMenuMoreRoute(targetRoute) && !IsAuthRoute(targetRoute) &&
                     (e.Source is ShellNavigationSource.ShellItemChanged or ShellNavigationSource.ShellSectionChanged))
            {
                // Targets that match none of the known tab roots navigate normally.
                string? rootRoute = ResolveRootRoute(targetRoute);
                if (rootRoute is null)
                {
                    return;
                }

                // Dispatching lets the current navigation and its deferral finish before the new
                // GoToAsync starts.
                Shell.Current?.Dispatcher.Dispatch(async () =>
                {
                    await Shell.Current.GoToAsync(RouteConstants.RootParentRoute + rootRoute);
                });
            }
        }
        finally
        {
            deferral?.Complete();
        }
    }

    /// <summary>
    /// A null route yields an empty string, so the callers can use Contains and Split without
    /// checking for null.
    /// </summary>
    private static string NormalizeRoute(string route) => route?.Split('?')[0].TrimEnd('/') ?? string.Empty;
    private static bool IsMenuMoreRoute(string route) => route.Contains(RouteConstants.MenuMorePage);
    // A tab tap and a More option chosen on another tab both change the section to the More tab; only the option's is asked while it is being handled.
    private static bool IsMoreTabTapped(ShellNavigatingEventArgs e) => e.Source is ShellNavigationSource.ShellSectionChanged && !MauiProgram.GetService<MenuMoreBottomSheetViewViewModel>().IsOptionSelected;
    private static bool IsAuthRoute(string route) => route.Contains(RouteConstants.RootRoute + RouteConstants.AuthPage);
    /// <summary>
    /// Matching uses Contains, and the first test that matches wins. A route that contains both the
    /// HomePage and the MyPlan names resolves to HomePage.
    /// </summary>
    private static string? ResolveRootRoute(string route)
    {
        if (route.Contains(RouteConstants.HomePage)) return RouteConstants.HomePage;
        if (route.Contains(RouteConstants.MyPlan)) return RouteConstants.MyPlan;
        if (route.Contains(RouteConstants.Lisa)) return RouteConstants.Lisa;
        if (route.Contains(RouteConstants.Health)) return RouteConstants.Health;

        return null;
    }

    /// <summary>
    /// Builds the route-interceptor table. Each handler returns true to let the navigation go on
    /// and false when it has dealt with the route itself.
    /// </summary>
    private Dictionary<string, Func<Task<bool>>> GetCustomInterceptors()
    {
        Func<Task<bool>> providerDirectoryHandler = async () =>
        {
            // Provider Directory is looked up in the current tab list on each call, so a change in
            // the user's applications takes effect without rebuilding the table.
            List<TabBarItemModel> tabBarItems = await _userApplication.GetTabBarItems();
            TabBarItemModel? providerDirectoryItem = tabBarItems.FirstOrDefault(x => x.MainAplicationId == 5);

            // Missing, or not of the External type: the in-app route proceeds as usual.
            if (providerDirectoryItem is null || providerDirectoryItem.ApplicationTypeId is not AppEnums.MainApplicationApplicationType.External)
            {
                return true;
            }

            // External applications open outside the app, and false makes the caller cancel the
            // in-app navigation.
            await _navigationService.NavigateExternalToAsync(providerDirectoryItem.ExternalNavigationRoute, providerDirectoryItem.MainAplicationId);

            return false;
        };

        // Both keys point to the same handler because the normalized target may or may not keep
        // the root route prefix.
        return new Dictionary<string, Func<Task<bool>>>
        {
            [RouteConstants.ProviderDirectory] = providerDirectoryHandler,
            [RouteConstants.RootRoute + RouteConstants.ProviderDirectory] = providerDirectoryHandler
        };
    }

    /// <summary>
    /// Returns true only when a handler exists for the normalized target and reports that it
    /// handled the route. In that case the navigation is cancelled here. With no handler, or a
    /// handler that returns true, nothing is changed.
    /// </summary>
    private static async Task<bool> TryInterceptNavigationAsync(ShellNavigatingEventArgs e, IDictionary<string, Func<Task<bool>>> customRouteHandlers)
    {
        string route = NormalizeRoute(e.Target.Location.OriginalString);

        if (!customRouteHandlers.TryGetValue(route, out Func<Task<bool>>? handler))
        {
            return false;
        }

        if (await handler())
        {
            return false;
        }

        e.Cancel();

        return true;
    }

    /// <summary>
    /// After each navigation, the tab bar's middle view is shown or hidden to match the page's
    /// tab-bar visibility. A page with a non-blank title gets a CustomTitleView that carries that
    /// title.
    /// </summary>
    private void OnNavigated(object? sender, ShellNavigatedEventArgs e)
    {
        base.OnNavigated(e);
        Page? currentPage = Shell.Current?.CurrentPage;
        if (currentPage is null)
        {
            return;
        }

        // The message lets the tab bar's center view follow the TabBarIsVisible setting of each
        // page.
        _ = WeakReferenceMessenger.Default.Send(new ToggleTabBarMiddleViewVisibilityMessage(Shell.GetTabBarIsVisible(currentPage)));

        if (string.IsNullOrWhiteSpace(currentPage.Title))
        {
            return;
        }

        CustomTitleView customTitleView = new() { Title = currentPage.Title };
        Shell.SetTitleView(currentPage, customTitleView);
    }
    /// <summary>
    /// Opens the More menu as a bottom sheet, used both for More routes and for the Android
    /// pop-to-root case.
    /// </summary>
    private async Task ShowBottomSheet()
    {
        await _dialogManager.ShowMoreBottomSheet();
    }
    /// <summary>
    /// Shows a dialog for every ShowMessageError sent through the default messenger. The
    /// IsRegistered check stops a second registration of the same recipient, which
    /// WeakReferenceMessenger rejects with an exception. The registration is dropped in
    /// OnDisappearing and is only made again by another Init.
    /// </summary>
    private void RegisterToShowMessageError()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<ShowMessageError>(this))
        {
            WeakReferenceMessenger.Default.Register<ShowMessageError>(this, async (r, showErrorMessageParams) =>
            {
                await ShowErrorMessage(showErrorMessageParams.Value.Title, showErrorMessageParams.Value.Message);
            });
        }
    }
    private async void InitializeLanguage()
    {
        await _textResourceManager.SetCurrentLanguagePreference();
    }
    /// <summary>
    /// Opens the Lisa route from the center view. First it finds the tab whose title equals
    /// RouteConstants.Lisa and checks whether that tab's application is disabled. If no such tab
    /// exists, or the application is not found, navigation goes ahead anyway.
    /// </summary>
    private async Task ExecuteCenterViewCommand()
    {
        try
        {
            ShellContent? lisaShellContent = TabBarTeltavan.Items.FirstOrDefault(x => string.Equals(x.Title, RouteConstants.Lisa))?.Items.FirstOrDefault();

            if (lisaShellContent is not null)
            {
                // The content is cast to BaseShellContent, the type LoadTabBarItems creates, to
                // read the MainApplicationId that links it to its application record.
                MainApplicationModel? mainApplication = await _userApplication.GetApplicationById(((BaseShellContent)lisaShellContent).MainApplicationId);

                // For a disabled application, its own reason is shown and the user stays on the
                // current page.
                if (mainApplication is not null && !mainApplication.IsEnabled)
                {
                    await _dialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                    {
                        Title = mainApplication.ReasonDisabledTitle,
                        Message = mainApplication.ReasonDisabledMessage,
                        ButtonText = AppResources.Common_GenericError_ButtonText
                    });

                    return;
                }
            }

            await _navigationService.NavigateToAsync(RouteConstants.RootParentRoute + RouteConstants.Lisa);
        }
        finally
        {
            // Runs whether the navigation succeeds or fails, so the button's enabled state is
            // re-evaluated once IsRunning has turned false.
            CenterViewCommand.NotifyCanExecuteChanged();
        }
    }

    /// <summary>
    /// Keeps the center button disabled while a previous run is still in progress.
    /// </summary>
    private bool CanExecuteCenterViewCommand()
    {
        return !CenterViewCommand.IsRunning;
    }

    /// <summary>
    /// Returns false after cancelling a navigation to a tab whose application is disabled, and true
    /// otherwise. A target that matches no tab, or a tab whose MainApplicationId is 0, or one whose
    /// application record is missing or enabled, always passes.
    /// </summary>
    private async Task<bool> HandleDisabledApplicationNavigation(ShellNavigatingEventArgs e)
    {
        BaseShellContent? targetShellContent = GetTargetShellContent(e.Target.Location.OriginalString);

        if (targetShellContent?.MainApplicationId is null or 0)
        {
            return true;
        }

        MainApplicationModel? mainApplication = await _userApplication.GetApplicationById(targetShellContent.MainApplicationId);

        if (mainApplication is null || mainApplication.IsEnabled)
        {
            return true;
        }

        // The cancel comes before the awaited log and dialog, so the navigation is already stopped
        // while the deferral in OnNavigating still holds it.
        e.Cancel();
        await LogAppDisabled(mainApplication);
        await ShowErrorMessage(mainApplication.ReasonDisabledTitle, mainApplication.ReasonDisabledMessage);

        return false;
    }

    /// <summary>
    /// Returns the first tab content, in tab-bar order, whose route appears inside the target
    /// location, with or without the root route prefix. Contents that are not BaseShellContent are
    /// skipped because they carry no MainApplicationId.
    /// </summary>
    private BaseShellContent? GetTargetShellContent(string targetRoute)
    {
        foreach (ShellSection? shellSection in TabBarTeltavan.Items)
        {
            if (shellSection is null)
            {
                continue;
            }

            foreach (ShellContent shellContent in shellSection.Items)
            {
                if (shellContent is not BaseShellContent baseContent)
                {
                    continue;
                }

                // Matching uses Contains, so a target deeper in a tab's stack still maps to that
                // tab. A route that is a substring of another tab's route can match that other tab
                // first.
                if (targetRoute.Contains(baseContent.Route) || targetRoute.Contains(RouteConstants.RootRoute + baseContent.Route))
                {
                    return baseContent;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Shared by the disabled-application check and the ShowMessageError handler; the button always
    /// uses the generic error text.
    /// </summary>
    private async Task ShowErrorMessage(string title, string message)
    {
        await _dialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
        {
            Title = title,
            Message = message,
            ButtonText = AppResources.Common_GenericError_ButtonText
        });
    }

    /// <summary>
    /// Records that the user tried to open a disabled application. It logs the application's id,
    /// route and the reason that was shown.
    /// </summary>
    private async Task LogAppDisabled(MainApplicationModel mainApplicationModel)
    {
        await _logManager.Log(AppEnums.LogAction.ViewDisabledMainApplication, new
        {
            mainApplicationModel.MainApplicationId,
            mainApplicationModel.NavigationRoute,
            mainApplicationModel.ReasonDisabledTitle,
            mainApplicationModel.ReasonDisabledMessage
        });
    }
}
