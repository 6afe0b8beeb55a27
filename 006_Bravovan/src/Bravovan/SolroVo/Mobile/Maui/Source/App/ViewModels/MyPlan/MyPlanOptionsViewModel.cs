/*
 * Builds the My Plan option list for the signed-in user and routes a tapped option to its page or
 * PDF. LoadMyPlanOptionItems reads the stored user, fetches the items, and drops entries by
 * application id based on line of business, sponsor organization and student-certificate status.
 * OptionTapped either shows why an item is disabled or dispatches on the same ids to a navigation
 * route or to one of three PDF methods. Each PDF method fetches a document inside
 * ExecuteServiceCallOnPageAsync and, if one comes back, opens the PDF page with its own share-log
 * action. The load should run before taps, because several actions read CurrentUser.MemberId.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.ProofOfCoverage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.StudentCoverageCertificate;
using System.Linq;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

public partial class MyPlanOptionsViewModel : ViewModelBase
{
    private readonly IStorageManager _storageManager;
    private readonly IHealthInsuranceCertificationService _healthInsuranceCertificationService;
    /// <summary>
    /// Parsed once per type from configuration. The split does not trim, so a setting of "100, 200"
    /// yields " 200", which will not match an org id of "200".
    /// </summary>
    private static readonly string[] _invalidHicSponsors = ConfigurationManager.Settings.HealthInsuranceCertificationInvalidSponsors.Split(',');

    /// <summary>
    /// Set by OptionTapped on every tap, before the enabled check.
    /// </summary>
    [ObservableProperty] private MyPlanOptionsItem _selectedMyPlanOptionsItem;
    [ObservableProperty] private string _theme;
    [ObservableProperty] private User _currentUser;
    [ObservableProperty] private bool _isVisible;

    public MyPlanOptionsViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IStorageManager storageManager, ILogManager logManager, IAuthenticationManager authenticationManager, 
        IUserService userService, IHealthInsuranceCertificationService healthInsuranceCertificationService) : base(navigationService, textResourceManager, popupService,
        dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _healthInsuranceCertificationService = healthInsuranceCertificationService;
        // Starts true. OptionTapped sets it false on any tap, including taps on disabled items.
        ReloadMyPlanTab = true;
        
        // Created once. LoadMyPlanOptionItems clears and refills this same instance, so bindings
        // to it stay attached.
        MyPlanOptionItems = [];
        _theme = string.Empty;
    }

    public bool ReloadMyPlanTab { get; set; }

    public ObservableCollection<MyPlanOptionsItem> MyPlanOptionItems { get; set; }

    public async Task LoadMyPlanOptionItems()
    {
        CurrentState = "Loading";
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
        // Resolved from the service container at call time rather than injected through the
        // constructor.
        var items = await MauiProgram.GetService<IUserApplication>().GetMyPlanItems();
        // Cleared before the refill so repeated loads do not duplicate entries.
        MyPlanOptionItems.Clear();

        foreach (var item in items)
        {
            MyPlanOptionItems.Add(item);
        }

        // Remove My Coverage if the user has the MA product assigned
        var proofOfCoverageItem = MyPlanOptionItems.FirstOrDefault(x => x.MainAplicationId == 27);
        // Id 27 is the entry OptionTapped routes to PlanDetails. It is removed only for an MA line
        // of business, so a null user keeps it.
        if (proofOfCoverageItem != null && CurrentUser?.Lob == AppEnums.Lob.MA)
        {
            MyPlanOptionItems.Remove(proofOfCoverageItem);
        }
        
        var healtInsuranceCertificationOption = MyPlanOptionItems.FirstOrDefault(x => x.MainAplicationId == 31);
        // Id 31 is removed when the user's ElegibleOrgId exactly matches a configured entry, using
        // case-sensitive ordinal equality. For example, with the setting "100,200" and org "200",
        // the option is removed. A null user keeps it.
        if (healtInsuranceCertificationOption is not null &&
            CurrentUser is not null && _invalidHicSponsors.Contains(CurrentUser.ElegibleOrgId))
        {
            MyPlanOptionItems.Remove(healtInsuranceCertificationOption);
        }
        
        // Show student coverage only for dependents with a certificate
        var studentCoverageCertificateOption = MyPlanOptionItems.FirstOrDefault(static x => x.MainAplicationId == 30);
        // Id 30 survives only for a user who has the certificate and is not the main holder. A
        // dependent with a certificate keeps it, while a main holder with one loses it. A null
        // user keeps it.
        if (studentCoverageCertificateOption != null && CurrentUser is not null && (!CurrentUser.HasStudentCoverageCertificate || CurrentUser.IsMainHolder))
        {
            MyPlanOptionItems.Remove(studentCoverageCertificateOption);
        }

        // Set only after every filter has run, so the list is final when the state changes.
        CurrentState = "Success";
    }

    /// <summary>
    /// Generated as a command and bound to option taps. Exceptions from the dialog, logging,
    /// navigation or the PDF methods are caught below.
    /// </summary>
    [RelayCommand]
    private async Task OptionTapped(MyPlanOptionsItem item)
    {
        SelectedMyPlanOptionsItem = item;

        try
        {
            // Cleared before the enabled check, so even a rejected tap marks the tab as not
            // needing a reload.
            ReloadMyPlanTab = false;
            if (!item.IsMainApplicationEnabled)
            {
               // A disabled item shows its own reason text and returns without logging or
               // navigating.
               await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton()
                    {
                        Title = item.ReasonDisabledTitle,
                        Message = item.ReasonDisabledMessage,
                        ButtonText = AppResources.Common_GenericError_ButtonText
                    }, null,
                    false,
                    null);
                return;
            }

            // Equals item at this point. An id with no case here does nothing.
            switch (SelectedMyPlanOptionsItem.MainAplicationId)
            {
                case 12: //MyCardPage
                    await LogManager.Log(AppEnums.LogAction.ViewMyPlanDigitalIDCard);
                    // Every navigation passes the item's AccessTypeId as its third argument.
                    await NavigationService.NavigateToAsync(RouteConstants.MyCardPage,
                        new()
                        {
                            { "ShowBackArrow", true },
                            { "BackToDependent", false }
                        }, item.AccessTypeId);
                    break;
                case 27: //PlanDetails
                    await LogManager.Log(AppEnums.LogAction.ViewMyCoverage);
                    await NavigationService.NavigateToAsync(RouteConstants.PlanDetails, new()
                    {
                        { "BackToDependent", false }
                    }, item.AccessTypeId);
                    break;
                case 28: //CoordinationOfBenefits
                    await LogManager.Log(AppEnums.LogAction.ViewCoordinationOfBenefits);
                    // The log entry is written even when MemberId is null; only the navigation is
                    // skipped, with no message to the user.
                    if (CurrentUser?.MemberId is not null)
                    {
                        await NavigationService.NavigateToAsync(RouteConstants.CoordinationOfBenefits,
                            new()
                            {
                                { "MemberId", CurrentUser.MemberId },
                                { "BackToDependent", false }
                            }, item.AccessTypeId);
                    }
                    break;
                case 29: //Proof Of Coverage
                    // The PDF methods are awaited directly here rather than invoked through their
                    // generated commands, so their exceptions reach the catch below.
                    await ShowProofOfCoverage(item.AccessTypeId);
                    break;
                case 31: // HealthInsuranceCertificationPdf
                    await ShowHealthInsuranceCertification(item.AccessTypeId);
                    break;

                case 30: // Student Coverage Certificate
                    await ShowStudentCoverageCertificate(item.AccessTypeId);
                    break;
            }
        }
        catch (Exception ex)
        {
            // The error is tracked and swallowed, not rethrown, so the tap simply ends.
            ErrorTrackingHelper.TrackError(ex);
        }
    }

    /// <summary>
    /// Logs the view, fetches the coverage document and opens it in the PDF page.
    /// </summary>
    [RelayCommand]
    private async Task ShowProofOfCoverage(long accessType)
    {
        await LogManager.Log(AppEnums.LogAction.ViewProofOfCoverage);
        var documentSource = new MyCoverageDocumentSource(null);
        // Starts as a non-null empty model and is replaced by the source's result inside the call.
        // Navigation is skipped only when the source returns null, and this method shows no dialog
        // in that case.
        var document = new Common.Actions.Handlers.ViewPdf.Model.PDFDocumentViewerModel();
        await ExecuteServiceCallOnPageAsync(
            async () => { document = await documentSource.GetDocument(); },
            fetchData: false, overrideContent: true, customLoadingState: true);

        if (document is not null)
            await NavigationService.NavigateToAsync(RouteConstants.PdfDocumentPage,
                new()
                {
                    { "PdfDocumentViewerModel", document },
                    { "BackToDependent", false },
                    { "ShareButtonActionLog", AppEnums.LogAction.ShareProofOfCoveragePdf }
                }, accessType);
    }

    [RelayCommand]
    private async Task ShowStudentCoverageCertificate(long accessType)
    {
        await LogManager.Log(AppEnums.LogAction.ViewStudentCoverageCertificate);
        // Built with a null argument, the same way the proof-of-coverage source is built.
        var documentSource = new StudentCoverageCertificateDocumentSource(null);
        var document = new Common.Actions.Handlers.ViewPdf.Model.PDFDocumentViewerModel();
        await ExecuteServiceCallOnPageAsync(
            async () => { document = await documentSource.GetDocument(); },
            fetchData: false, overrideContent: true, customLoadingState: true);

        // A null document shows the student-certificate error dialog instead of navigating.
        if (document is not null)
            await NavigationService.NavigateToAsync(RouteConstants.PdfDocumentPage,
                new()
                {
                    { "PdfDocumentViewerModel", document },
                    { "BackToDependent", false },
                    { "ShareButtonActionLog", AppEnums.LogAction.ShareStudentCoverageCertificatePdf }
                }, accessType);
        else
            await DialogManager.ShowMessageAsync(new()
            {
                Title = AppResources.Common_GenericError_AlertTitle,
                Message = AppResources.StudentCoverageCertificateError
            });
    }
    
    [RelayCommand]
    private async Task ShowHealthInsuranceCertification(long accessType)
    {
        await LogManager.Log(AppEnums.LogAction.ViewHealthInsuranceCertification);
        // Starts non-null. The lambda below overwrites it with either a built model or null.
        var document = new Common.Actions.Handlers.ViewPdf.Model.PDFDocumentViewerModel();
        await ExecuteServiceCallOnPageAsync(
            async () =>
            {
                // Sends a null MemberId when CurrentUser has not been loaded.
                var response = await _healthInsuranceCertificationService.GetHealthInsuranceCertificationPdf(new() { MemberId = CurrentUser?.MemberId });

                // A document is built only when the file is present and the file name is
                // non-empty. A response missing either becomes null and leads to the error dialog.
                if (response.File is not null && !string.IsNullOrEmpty(response.FileName))
                {
                    document = new()
                    {
                        File = response.File,
                        FileName = response.FileName,
                        ContentType = response.ContentType,
                    };
                }
                else
                {
                    document = null;
                }
            },
            fetchData: false, overrideContent: true, customLoadingState: true);

        // Reads document after the wrapper returns, so it sees whatever the lambda last assigned.
        if (document is not null)
            await NavigationService.NavigateToAsync(RouteConstants.PdfDocumentPage,
                new()
                {
                    { "PdfDocumentViewerModel", document },
                    { "BackToDependent", false },
                    { "ShareButtonActionLog", AppEnums.LogAction.ShareHealthInsuranceCertificatePdf }
                }, accessType);
        else
            await DialogManager.ShowMessageAsync(new()
            {
                Title = AppResources.Common_GenericError_AlertTitle,
                Message = AppResources.HealthInsuranceCertificateError
            });
    }
}
