/*
 * Builds the MauiApp and its dependency-injection container. It registers MAUI plugins, a fixed
 * set of singleton managers and services, and API services whose real or mock implementation is
 * picked by a flag in ConfigurationManager.Settings. Every page, view and view model in this
 * assembly is found by reflection and registered as transient. The built provider is kept in a
 * static field so GetService can resolve services from static code. CreateMauiApp must complete
 * before GetService is called, and the mock flags are read only once per build.
 */
using CommunityToolkit.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Mopups.Hosting;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Menu;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.CostEstimator;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Log;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Settings;

using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.DarkMode;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Keyboard;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security.Biometics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Update;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.BlobStorage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.BackgroundServices;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.HttpService;
using banditoth.MAUI.JailbreakDetector;
using banditoth.MAUI.JailbreakDetector.Interfaces;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Agreements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RxPayment;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.StudentCoverageCertificate;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications;

namespace Bravovan.SolroVo.Mobile.Maui;

public static class MauiProgram
{
    /// <summary>
    /// Set by CreateMauiApp and read by GetService.
    /// </summary>
    private static IServiceProvider serviceProvider;

    /// <summary>
    /// Builds the app: its services, each API service real or mock by its settings switch, and
    /// every page and view model (transient, so each navigation gets a new one).
    /// </summary>
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        // UseMauiApp<App> also registers App as the IApplication that the IThemeService
        // registration below resolves.
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .ConfigureMopups();

        // Read once here, so each mock choice below stays fixed for the life of the built
        // container.
        var settings = ConfigurationManager.Settings;
        var services = builder.Services;

        // Registers TService as a singleton backed by TMock when useMock is true, and by TReal
        // otherwise. The constraints require both to be concrete classes implementing TService, so
        // a mismatched pair fails to compile. For example, Api<IUserService, UserService,
        // UserServiceMock>(true) makes every IUserService resolve to one shared UserServiceMock.
        void Api<TService, TReal, TMock>(bool useMock)
            where TService : class where TReal : class, TService where TMock : class, TService
        {
            if (useMock)
                services.AddSingleton<TService, TMock>();
            else
                services.AddSingleton<TService, TReal>();
        }

        // Each singleton is created on its first resolve, and that same instance goes to every
        // later consumer, so any state it keeps is shared across the app.
        services.AddSingleton<INavigationService, NavigationService>();
        services.AddSingleton<ITextResourceManager, TextResourceManager>();
        services.AddSingleton<IRequestProvider, RequestProvider>();
        services.AddSingleton<ISettingsService, SettingsService>();
        services.AddSingleton<IAuthenticationManager, AuthenticationManager>();
        services.AddSingleton<ICacheManager, CacheManager>();
        services.AddSingleton<IDeviceManager, DeviceManager>();
        services.AddSingleton<IMemberGuestManager, MemberGuestManager>();
        services.AddSingleton<IMenuManager, MenuManager>();
        services.AddSingleton<IUserApplication, UserApplication>();
        // Resolves IThemeService to the same App object that backs IApplication, without creating
        // a new one. The cast throws InvalidCastException if IApplication is ever not an App.
        services.AddSingleton<IThemeService>(provider => (App)provider.GetRequiredService<IApplication>());
        services.AddSingleton<IStorageManager, StorageManager>();
        services.AddSingleton<IDialogManager, DialogManager>();
        services.AddSingleton<IBottomSheetManager, BottomSheetManager>();
        services.AddSingleton<ILogManager, LogManager>();
        services.AddSingleton<ISecurityManager, SecurityManager>();
        services.AddSingleton<IBiometricManager, BiometricManager>();
        services.AddSingleton<IUpdateManager, UpdateManager>();
        services.AddSingleton<IKeyboardManager, KeyboardManager>();
        services.AddSingleton<IUserDataManager, UserDataManager>();
        services.AddSingleton<IMainApplicationStatusBackgroundService, MainApplicationStatusBackgroundService>();
        services.AddSingleton<IHttpService, HttpService>();
        services.AddSingleton<IBlobStorageService, BlobStorageService>();
        services.AddSingleton<IActionFactory, ActionFactory>();
        services.AddSingleton<IAssistantActionFactory, AssistantActionFactory>();
        services.AddSingleton<IJailbreakDetector, JailbreakDetector>();
        services.AddSingleton<ISnackBar, SnackBar>();

        // Each API service reads its own flag. The flag names follow no single pattern (for
        // example UseHealthMock or UserServiceMockMainApplications), so the link between a service
        // and its switch can only be found on its own line.
        Api<IUserService, UserService, UserServiceMock>(settings.UseServiceMockUser);
        Api<IClaimService, ClaimService, ClaimServiceMock>(settings.UseServiceMockClaim);
        Api<ICardService, CardService, CardServiceMock>(settings.UseServiceMockCard);
        Api<IMaintenanceService, MaintenanceService, MaintenanceServiceMock>(settings.UseServiceMockMaintenance);
        Api<IPaymentsService, PaymentsService, PaymentsServiceMock>(settings.UseServiceMockPayment);
        Api<IDynamicsPaymentsService, DynamicsPaymentsService, DynamicsPaymentsServiceMock>(settings.UseServiceMockDynamicsPayments);
        Api<IContactService, ContactService, ContactServiceMock>(settings.UseServiceMockContact);
        Api<ILogService, LogService, LogServiceMock>(settings.UseServiceMockLog);
        Api<IOtherPolicyPaymentsService, OtherPolicyPolicyPaymentsService, OtherPolicyPolicyPaymentsServiceMock>(settings.UseServiceMockOtherPolicyPayments);
        Api<IHealthService, HealthService, HealthServiceMock>(settings.UseHealthMock);
        Api<IHealthInsuranceCertificationService, HealthInsuranceService, HealthInsuranceServiceMock>(settings.UseHealthCertificationMock);
        Api<IPagerApiService, PagerApiService, PagerApiServiceMock>(settings.UseServiceMockPager);
        Api<ILabResultService, LabResultService, LabResultServiceMock>(settings.UseLabResultMock);
        Api<IEthnicityRaceService, EthnicityRaceService, EthnicityRaceServiceMock>(settings.UseServiceMockEthnicityRace);
        Api<IDependentsService, DependentsService, DependentsServiceMock>(settings.UseServiceMockDependents);
        Api<IMainApplicationsService, MainApplicationsService, MainApplicationsServiceMock>(settings.UserServiceMockMainApplications);
        Api<ICostEstimatorService, CostEstimatorService, CostEstimatorServiceMock>(settings.UseServiceMockCostEstimator);
        // area services
        services.AddSingleton<Source.Common.Services.Api.Assistant.IAssistantService, Source.Common.Services.Api.Assistant.Implementations.AssistantService>();
        // A service registered directly with AddSingleton, like this one, has no mock switch and
        // always uses the named implementation.
        services.AddSingleton<Source.Common.Services.Pager.IPagerService, Source.Common.Services.Pager.PagerService>();
        // One of the switchable services mixed into this block, controlled by
        // UsePreauthorizationsMock; Reimbursements and NotificationsService below also use Api.
        Api<Source.Common.Services.Api.PreAuthorization.IPreAuthorizationService, PreAuthorizationService, PreAuthorizationServiceMock>(settings.UsePreauthorizationsMock);
        services.AddSingleton<Source.Common.Services.Api.Timeline.ITimeLineService, Source.Common.Services.Api.Timeline.Implementations.TimeLineService>();
        services.AddSingleton<Source.Common.Services.Api.HospitalAdmissions.IHospitalAdmissionsService, Source.Common.Services.Api.HospitalAdmissions.Implementations.HospitalAdmissionsService>();
        services.AddSingleton<Source.Common.Services.Api.RadiologyImagings.IRadiologyImagingsService, Source.Common.Services.Api.RadiologyImagings.Implementations.RadiologyImagingsService>();
        // The only service registered by hand as transient, so every resolve creates a new
        // ScrollFocusManager and no instance is shared between consumers.
        services.AddTransient<Source.Common.Controls.IScrollFocusManager, Source.Common.Controls.ScrollFocusManager>();
        services.AddSingleton<Source.Services.DevTools.IDevToolsService, Source.Services.DevTools.DevToolsService>();
        Api<Source.Common.Services.Api.Reimbursements.IReimbursementsService, ReimbursementsService, ReimbursementsServiceMock>(settings.UseServiceMockReimbursements);
        services.AddSingleton<Source.Common.Services.Api.Plan.IPlanService, Source.Common.Services.Api.Plan.Implementations.PlanService>();
        services.AddSingleton<Source.Common.Services.Api.ProofOfCoverage.IProofOfCoverageService, Source.Common.Services.Api.ProofOfCoverage.Implementations.ProofOfCoverageService>();
        services.AddSingleton<Source.Common.Services.Api.StudentCoverageCertificate.IStudentCoverageCertificateService, Source.Common.Services.Api.StudentCoverageCertificate.Implementations.StudentCoverageCertificateService>();
        services.AddSingleton<Source.Common.Services.Api.RxPayment.IRxPaymentService, Source.Common.Services.Api.RxPayment.Implementations.RxPaymentService>();
        Api<INotificationsService, NotificationsService, NotificationsServiceMock>(settings.UseServiceMockNotificationsCenter);
        services.AddSingleton<Source.Common.Services.Api.Agreements.IAgreementsService, Source.Common.Services.Api.Agreements.Implementations.AgreementsService>();

        // One More sheet: AppShell asks it whether an option is being handled.
        services.AddSingleton<Source.App.ViewModels.MenuMore.MenuMoreBottomSheetViewViewModel>();

        // Pages and view models: Shell and the pages resolve them by type.
        foreach (var type in typeof(MauiProgram).Assembly.GetTypes().Where(IsPageOrViewModel))
        {
            // TryAddTransient skips any type that is already registered, so the
            // MenuMoreBottomSheetViewViewModel registered above stays a singleton. Every other
            // page or view model is created fresh on each resolve, with its constructor
            // dependencies injected.
            services.TryAddTransient(type);
        }

        // Build fixes the service collection; anything added to it after this point would not be
        // resolvable.
        var app = builder.Build();
        // From this point GetService works; before it, the field is null and GetService throws
        // NullReferenceException.
        serviceProvider = app.Services;
        return app;
    }

    /// <summary>
    /// Accepts concrete, top-level, non-generic classes that derive from MAUI Page or View, or
    /// whose name ends in "ViewModel" by an ordinal, case-sensitive match. For example, a plain
    /// class FooViewModel qualifies. An abstract page, a class nested in another, a generic
    /// Foo&lt;T&gt; or a class named FooViewmodel does not. Custom controls deriving from View are
    /// registered too.
    /// </summary>
    private static bool IsPageOrViewModel(Type type) =>
        type.IsClass && !type.IsAbstract && !type.IsNested && !type.ContainsGenericParameters
        && (typeof(Page).IsAssignableFrom(type) || typeof(View).IsAssignableFrom(type)
            || type.Name.EndsWith("ViewModel", StringComparison.Ordinal));

    /// <summary>
    /// The Microsoft.Extensions.DependencyInjection extension returns null (default) for an
    /// unregistered TService instead of throwing.
    /// </summary>
    public static TService GetService<TService>()
    {
        return serviceProvider.GetService<TService>();
    }
}
