/*
 * Loads the signed-in member's plan summary and builds the list of dependents shown on a My Plan
 * screen, with a profile photo or a gender-based default avatar for each. LoadPlanDataAsync reads
 * the stored user, fetches and maps the plan, then AddDependents fills DependentsList and the
 * empty and visibility flags that drive CurrentState. When a dependent is picked,
 * SetSelectedDependent stores it, and GetItemActions builds that dependent's menu from the user's
 * enabled My Plan applications. The relay commands behind those menu items read SelectedDependent,
 * fetch a PDF or open the add or remove pages, and pass "BackToDependent" so those pages can
 * return here.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using CommunityToolkit.Mvvm.Messaging;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Microsoft.AppCenter.Crashes;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.ProofOfCoverage;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.StudentCoverageCertificate;
using MauiControls = Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using CommunityToolkit.Maui.Core;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

public partial class DependentsListViewModel : ViewModelBase
{
    /// <summary>
    /// Storage manager used to read the current user, both when loading and again when building
    /// actions or checking remove rights.
    /// </summary>
    private IStorageManager _storageManager;
    private IPlanService _planService;
    private IDialogManager _dialogManager;
    private IDeviceManager _deviceManager;
    private ISnackBar _snackBar;
    private IHealthInsuranceCertificationService _healthInsuranceCertificationService;
    private IUserApplication _userApplication;
    /// <summary>
    /// Read once per process from configuration and split on commas with no trimming, so "a,b"
    /// gives ["a","b"] while "a, b" keeps the leading space in " b". GetItemActions compares the
    /// user's ElegibleOrgId by exact match against these entries.
    /// </summary>
    private static readonly string[] _invalidHicSponsors = ConfigurationManager.Settings.HealthInsuranceCertificationInvalidSponsors.Split(',');

    public DependentsListViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IStorageManager storageManager, IPlanService planService,
        IDeviceManager deviceManager, ISnackBar snackBar, IHealthInsuranceCertificationService healthInsuranceCertificationService,
        IUserApplication userApplication)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _planService = planService;
        _dialogManager = dialogManager;
        _deviceManager = deviceManager;
        _snackBar = snackBar;
        _healthInsuranceCertificationService = healthInsuranceCertificationService;
        _userApplication = userApplication;
    }

    /// <summary>
    /// Set by SetSelectedDependent before an action runs; the proof-of-coverage, health-certificate
    /// and remove commands read the member from here rather than from their argument.
    /// </summary>
    [ObservableProperty]
    private Dependent? _selectedDependent;

    [ObservableProperty]
    private bool _isVisibleAddNewDependent;

    [ObservableProperty]
    private bool _isVisibleAddNewDependentBtnList;

    [ObservableProperty]
    private bool _isVisible;

    /// <summary>
    /// Plain auto-property with no change notification, so a binding only picks up the value set in
    /// AddDependents if it reads the property after that point.
    /// </summary>
    public Color MainTableBackgroundColor { get; set; }

    /// <summary>
    /// Set to false by SetReloadMyPlanTab before navigating to the proof-of-coverage,
    /// student-certificate, add and remove pages.
    /// </summary>
    public bool ReloadMyPlanTab { get; set; }

    [ObservableProperty]
    private User? _user;

    [ObservableProperty]
    private PlanSummary? _plan;

    [ObservableProperty]
    private ObservableCollection<Dependent> _dependentsList;

    [ObservableProperty]
    private bool _isEmptyDependentList;

    /// <summary>
    /// Drives the page through "Loading" and then "Empty" or "Success". For example, a commercial
    /// main holder who is not impersonated and has two dependents ends in "Success" with the
    /// add-dependent button list shown.
    /// </summary>
    public async Task LoadPlanDataAsync()
    {
        CurrentState = "Loading";
        User = await _storageManager.GetCurrentUserInformationAsync();

        // Cleared first so that a failed or empty response leaves Plan null instead of keeping the
        // plan from an earlier load.
        Plan = null;
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            if (User.MemberId != null)
            {
                var response = await _planService.GetPlanSummaryAsync(User?.MemberId, true);

                if (response != null)
                {
                    // The returned plan name is blanked right after mapping, so only the member
                    // name and dependents from the response are kept.
                    Plan = Map(response);
                }
            }

            if (Plan != null)
            {
                Plan.PlanName = string.Empty;
            }
        }, false, false, true);

        // Runs after the service call whether or not it produced a plan; a null Plan simply yields
        // an empty list for commercial users.
        await AddDependents();

        // IsEmptyDependentList is only recomputed for commercial users, so for other lines of
        // business the state depends on the flag's previous value, which starts as false.
        CurrentState = IsEmptyDependentList ? "Empty" : "Success";
        // A null IsImpersonated counts as not impersonated here, while the
        // IsVisibleAddNewDependent check in AddDependents requires it to be exactly false, so the
        // two flags can differ for the same user.
        IsVisibleAddNewDependentBtnList = User?.Lob == AppEnums.Lob.Commercial && User.IsMainHolder == true && User.IsImpersonated != true;
    }

    /// <summary>
    /// Rebuilds DependentsList from scratch on every load, so repeated loads do not duplicate
    /// entries. A dependent whose photo lookup throws is still added with a default avatar, and any
    /// other failure in the block is sent to error tracking instead of reaching the caller.
    /// </summary>
    private async Task AddDependents()
    {
        DependentsList = new ObservableCollection<Dependent>();
        try
        {
            if (User?.Lob == AppEnums.Lob.Commercial)
            {
                if (Plan?.Dependents?.Count > 0)
                {
                    // Turns off the row separator for the last dependent so the list shows no
                    // trailing line; this changes the Dependent objects themselves before they are
                    // added.
                    Plan.Dependents.Last().ShowSeparator = false;
                    foreach (var dependent in Plan.Dependents)
                    {
                        try
                        {
                            var imageBytes = await UserService.GetDependentPhoto(dependent.MemberId);
                            // A null or zero-length photo response falls back to the avatar chosen
                            // from the dependent's gender.
                            ImageSource profileImagenSource = imageBytes is { Length: > 0 }
                                ? ImageHelper.FromSafeStream(imageBytes)
                                : GetDefaultAvatar((long)dependent.Gender);

                            dependent.ProfileImage = profileImagenSource;

                        }
                        catch (Exception ex)
                        {
                            await LogManager.Log(AppEnums.LogAction.ExceptionLog, new
                            {
                                Exception = ex.ToString()
                            });

                            dependent.ProfileImage = GetDefaultAvatar((long)dependent.Gender);
                        }

                        DependentsList.Add(dependent);

                    }
                }

                // Computed after the loop, so it is true only when the plan had no dependents or
                // no plan was loaded.
                IsEmptyDependentList = !DependentsList.Any();
            }
            else
            {
                // Non-commercial users get no dependent rows; only the table background is taken
                // from the "StackLayout2" app resource, and the cast fails if that key is missing.
                MainTableBackgroundColor = (Color)MauiControls.Application.Current?.Resources["StackLayout2"]!;
            }

            IsVisibleAddNewDependent = User?.Lob == AppEnums.Lob.Commercial && User.IsMainHolder == true && User.IsImpersonated == false && !IsEmptyDependentList;
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
    }

    /// <summary>
    /// The female avatar is chosen only for the Female enum value; any other value, including
    /// unknown codes, falls back to the male avatar.
    /// </summary>
    private static ImageSource GetDefaultAvatar(long gender)
    {
        return gender switch
        {
            (long)AppEnums.Gender.Female => ImageSource.FromFile("user_avatar_female"),
            _ => ImageSource.FromFile("user_avatar_male")
        };
    }

    /// <summary>
    /// The member is taken from SelectedDependent and the command argument is not read. If no
    /// document comes back, no page opens and no message is shown here.
    /// </summary>
    [RelayCommand]
    private async Task ViewProofOfCoverageDoc(object memberId)
    {
        if (SelectedDependent is null)
            return;

        SetReloadMyPlanTab(string.Empty);

        string dependentMemberId = SelectedDependent.MemberId;

        var documentSource = new MyCoverageDocumentSource(dependentMemberId);

        PDFDocumentViewerModel? pdfDocumentViewerModel = null;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            pdfDocumentViewerModel = await documentSource.GetDocument();
        });

        if (pdfDocumentViewerModel is not null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "PdfDocumentViewerModel", pdfDocumentViewerModel },
                { "BackToDependent", true },
                { "ShareButtonActionLog", AppEnums.LogAction.ShareDependentProofOfCoveragePdf }
            };

            // The share action log value lets the PDF page record shares of this document type
            // separately from the other dependent PDFs.
            await NavigationService.NavigateToAsync(RouteConstants.PdfDocumentPage, parameters);
        }
    }

    /// <summary>
    /// Unlike the proof-of-coverage command, this one takes the member id from the command
    /// argument, turning a null argument into an empty string, and still needs SelectedDependent
    /// set. A missing document shows a generic error dialog.
    /// </summary>
    [RelayCommand]
    private async Task ViewStudentCoverageCertificateDoc(object memberId)
    {
        if (SelectedDependent is null)
            return;

        string dependentMemberId = memberId?.ToString() ?? string.Empty;

        SetReloadMyPlanTab(string.Empty);

        var documentSource = new StudentCoverageCertificateDocumentSource(dependentMemberId);

        PDFDocumentViewerModel? pdfDocumentViewerModel = null;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            pdfDocumentViewerModel = await documentSource.GetDocument();
        });

        if (pdfDocumentViewerModel is not null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "PdfDocumentViewerModel", pdfDocumentViewerModel },
                { "BackToDependent", true },
                { "ShareButtonActionLog", AppEnums.LogAction.ShareDependentStudentCoverageCertificatePdf }
            };

            await NavigationService.NavigateToAsync(RouteConstants.PdfDocumentPage, parameters);
        }
        else
        {
            await DialogManager.ShowMessageAsync(
                new ShowMessageParameters
                {
                    Title = AppResources.Common_GenericError_AlertTitle,
                    Message = AppResources.StudentCoverageCertificateError
                });
        }
    }


    /// <summary>
    /// Stores the dependent before any action runs and logs the view only when a non-null dependent
    /// is given.
    /// </summary>
    public async Task SetSelectedDependent(Dependent dependent)
    {
        SelectedDependent = dependent;
        if (SelectedDependent is not null)
            await LogManager.Log(AppEnums.LogAction.ViewDependentOptionList, new
            {
                memberId = SelectedDependent.MemberId
            });
    }
    /// <summary>
    /// The spread copies the response's dependents into a new list, so later changes such as
    /// ShowSeparator do not touch the response's own collection.
    /// </summary>
    private PlanSummary Map(GetPlanSummaryResponse plan)
    {
        return new PlanSummary()
        {
            PlanName = plan.Plan.PlanName,
            MemberFullName = plan.Plan.MemberFullName,
            Dependents = [.. plan.Plan.Dependents]
        };
    }

    /// <summary>
    /// Builds the menu in a fixed order: digital card, proof of coverage, student certificate,
    /// health insurance certificate, then remove, which is always added last. Each feature is
    /// looked up with FirstOrDefault, so the first matching application wins, and a missing one
    /// simply drops that entry. For example, if only a disabled coverage application is present,
    /// the result is a disabled proof-of-coverage item plus the remove item.
    /// </summary>
    public async Task<List<ActionItem>> GetItemActions(Dependent member)
    {
        var returnList = new List<ActionItem>();

        var myPlanApplications = await _userApplication.GetMyPlanItems();

        var dependentCardFunctionally = myPlanApplications.FirstOrDefault(x => x.MainAplicationId == (long)AppEnums.AppFunctionalities.DependentDigitalCard);

        if (dependentCardFunctionally != null)
        {
            returnList.Add(CreateDependentCardAction(member, dependentCardFunctionally));
        }

        var proofOfCoverageFunctionality = myPlanApplications.FirstOrDefault(x => x.MainAplicationId == (long)AppEnums.AppFunctionalities.DependentCoverage);

        if (proofOfCoverageFunctionality != null)
        {
            returnList.Add(CreateDependentProofOfCoverageAction(member, proofOfCoverageFunctionality));
        }

        var studentCoverageCertificateFunctionality = myPlanApplications.FirstOrDefault(x => x.MainAplicationId == (long)AppEnums.AppFunctionalities.DependentStudentCoverageCertification);

        // The student certificate appears only when the application exists and the dependent's
        // HasStudentCoverageCertificate is true; a null value hides it.
        if (studentCoverageCertificateFunctionality != null && member.HasStudentCoverageCertificate == true)
        {
            returnList.Add(CreateDependentStudentCoverageCertificateAction(member, studentCoverageCertificateFunctionality));
        }

        // The user is read again from storage here, not taken from the User property, so this
        // works even if LoadPlanDataAsync has not run.
        var user = await _storageManager.GetCurrentUserInformationAsync();

        var healthInsuranceCertificationFunctionality = myPlanApplications.FirstOrDefault(x => x.MainAplicationId == (long)AppEnums.AppFunctionalities.DownloadHealthInsuranceCertification);

        // Hidden when the user's ElegibleOrgId exactly matches one of the configured sponsor
        // entries.
        if (healthInsuranceCertificationFunctionality != null && !_invalidHicSponsors.Contains(user.ElegibleOrgId))
        {
            returnList.Add(CreateHeathInsuranceCertificateAction(member, healthInsuranceCertificationFunctionality));
        }

        // The remove item has no enabled check and passes the member id through Parameters, while
        // RemoveDependentCommand itself reads SelectedDependent.
        returnList.Add(new ActionItem
        {
            ActionIcon = _deviceManager.GetImageNameByTheme("remove"),
            ActionTitle = AppResources.DependentRemoveDependentActionItem,
            AppFunctionality = AppEnums.AppFunctionalities.DependentRemove,
            AppActionType = ActionType.RedirectWithParam,
            AppFunctionalityRoute = "",
            Command = RemoveDependentCommand,
            LogActionName = AppEnums.LogAction.ViewRemoveDependent,
            LogActionParameters = new
            {
                DependentMemberId = member.MemberId
            },
            Parameters = member.MemberId
        });

        return returnList;
    }

    /// <summary>
    /// The enabled item sets no LogActionName because the ViewHealthInsuranceCertification command
    /// writes its own log entry when it runs.
    /// </summary>
    private ActionItem CreateHeathInsuranceCertificateAction(Dependent member, MyPlanOptionsItem hicFunctionality)
    {
        return hicFunctionality.IsMainApplicationEnabled
            ? new ActionItem
            {
                ActionIcon = _deviceManager.GetImageNameByTheme("certification"),
                ActionTitle = AppResources.DependentViewHealthInsuranceCertificationActionItem,
                AppFunctionality = AppEnums.AppFunctionalities.DownloadHealthInsuranceCertification,
                AppActionType = ActionType.RedirectWithParam,
                AppFunctionalityRoute = "",
                ObjectParameter = member.MemberId,
                Command = ViewHealthInsuranceCertificationCommand,
                LogActionParameters = new
                {
                    memberId = member.MemberId
                }
            }
            : CreateDisabledActionItem(hicFunctionality, AppResources.DependentViewHealthInsuranceCertificationActionItem, AppEnums.AppFunctionalities.DownloadHealthInsuranceCertification, "certification");
    }

    private ActionItem CreateDependentStudentCoverageCertificateAction(Dependent member, MyPlanOptionsItem studentCertificateFunctionality)
    {
        return studentCertificateFunctionality.IsMainApplicationEnabled
            ? new ActionItem
            {
                ActionIcon = _deviceManager.GetImageNameByTheme("certification"),
                ActionTitle = AppResources.DependentViewStudentCoverageCertificationActionItem,
                AppFunctionality = AppEnums.AppFunctionalities.DependentStudentCoverageCertification,
                AppActionType = ActionType.RedirectWithParam,
                AppFunctionalityRoute = "",
                ObjectParameter = member.MemberId,
                Command = ViewStudentCoverageCertificateDocCommand,
                LogActionName = AppEnums.LogAction.ViewStudentCoverageCertificateDependent,
                LogActionParameters = new
                {
                    memberId = member.MemberId
                },
            }
            : CreateDisabledActionItem(studentCertificateFunctionality, AppResources.DependentViewStudentCoverageCertificationActionItem, AppEnums.AppFunctionalities.DependentStudentCoverageCertification, "certification");
    }

    private ActionItem CreateDependentProofOfCoverageAction(Dependent member, MyPlanOptionsItem pocFunctionality)
    {
        return pocFunctionality.IsMainApplicationEnabled
            ? new ActionItem
            {
                ActionIcon = _deviceManager.GetImageNameByTheme("document"),
                ActionTitle = AppResources.DependentViewProofCoverageActionItem,
                AppFunctionality = AppEnums.AppFunctionalities.DependentCoverage,
                AppActionType = ActionType.RedirectWithParam,
                AppFunctionalityRoute = "",
                ObjectParameter = member.MemberId,
                Command = ViewProofOfCoverageDocCommand,
                LogActionName = AppEnums.LogAction.ViewDependentProofOfCoverage,
                LogActionParameters = new
                {
                    memberId = member.MemberId
                }
            }
            : CreateDisabledActionItem(pocFunctionality, AppResources.DependentViewProofCoverageActionItem, AppEnums.AppFunctionalities.DependentCoverage, "document");
    }

    /// <summary>
    /// This item has no Command; it opens the "DependentsCard" route and passes MemberId,
    /// ShowBackArrow and BackToDependent through DictionaryParams.
    /// </summary>
    private ActionItem CreateDependentCardAction(Dependent member, MyPlanOptionsItem mainApp)
    {
        return mainApp.IsMainApplicationEnabled
            ? new ActionItem
            {
                ActionIcon = _deviceManager.GetImageNameByTheme("dependent_card"),
                ActionTitle = AppResources.DependentViewIdCardActionItem,
                AppFunctionality = AppEnums.AppFunctionalities.DependentDigitalCard,
                AppActionType = ActionType.RedirectWithParam,
                AppFunctionalityRoute = "DependentsCard",
                Parameters = member.MemberId,
                DictionaryParams = new Dictionary<string, object>
                {
                    { "MemberId", member.MemberId},
                    { "ShowBackArrow", true },
                    { "BackToDependent", true }
                },
                LogActionName = AppEnums.LogAction.ViewDependentDigitalIDCard,
                LogActionParameters = new
                {
                    memberId = member.MemberId
                },
            }
            : CreateDisabledActionItem(mainApp, AppResources.DependentViewIdCardActionItem, AppEnums.AppFunctionalities.DependentDigitalCard, "dependent_card");
    }

    /// <summary>
    /// Disabled items keep the normal icon and title but swap the command for
    /// ShowNotEnabledErrorCommand. The dialog text comes from the application's ReasonDisabledTitle
    /// and ReasonDisabledMessage, and the built message travels as ObjectParameter, so no log
    /// action is attached.
    /// </summary>
    private ActionItem CreateDisabledActionItem(
        MyPlanOptionsItem mainApp,
        string actionTitle,
        AppEnums.AppFunctionalities functionality,
        string iconName)
    {
        var message = new ShowMessageParametersWithButton
        {
            Title = mainApp.ReasonDisabledTitle,
            Message = mainApp.ReasonDisabledMessage,
            ButtonText = AppResources.Common_GenericError_ButtonText
        };

        return new ActionItem
        {
            ActionIcon = _deviceManager.GetImageNameByTheme(iconName),
            ActionTitle = actionTitle,
            AppFunctionality = functionality,
            AppActionType = ActionType.RedirectWithParam,
            AppFunctionalityRoute = "",
            Command = ShowNotEnabledErrorCommand,
            ObjectParameter = message
        };
    }

    [RelayCommand]
    private async Task ShowNotEnabledError(object message)
    {
        // The cast assumes the argument is the message object made by CreateDisabledActionItem;
        // any other argument type throws an InvalidCastException.
        await _dialogManager.ShowMessageAsync((ShowMessageParametersWithButton)message);
    }

    [RelayCommand]
    private async Task OnEmptyDependentListAction()
    {
        await DialogManager.ShowMessageAsync(
            new ShowMessageParameters
            {
                Title = AppResources.Not_Implemented_Functionallity_Text,
            });
    }

    /// <summary>
    /// The argument is not read; each call sets the flag to false.
    /// </summary>
    private void SetReloadMyPlanTab(string obj)
    {
        ReloadMyPlanTab = false;
    }

    /// <summary>
    /// Uses SelectedDependent's member id, not the command argument. A response only becomes a
    /// viewer model when both File and FileName are present, and ContentType may still be null.
    /// Otherwise the user sees the health-certificate error dialog.
    /// </summary>
    [RelayCommand]
    private async Task ViewHealthInsuranceCertification(object var)
    {
        await LogManager.Log(AppEnums.LogAction.ViewHealthInsuranceCertificationDependent, null);

        PDFDocumentViewerModel? pdfDocumentViewerModel = null;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var response = await _healthInsuranceCertificationService
                .GetHealthInsuranceCertificationPdf(new GetHealthInsuranceCertificationPdfRequest { MemberId = SelectedDependent?.MemberId });

            if (response is not null && response.File is not null && response.FileName is not null)
            {
                pdfDocumentViewerModel = new PDFDocumentViewerModel
                {
                    File = response.File,
                    FileName = response.FileName,
                    ContentType = response.ContentType
                };
            }
        });

        if (pdfDocumentViewerModel == null)
        {
            await DialogManager.ShowMessageAsync
                (new ShowMessageParameters
                {
                    Title = AppResources.Common_GenericError_AlertTitle,
                    Message = AppResources.HealthInsuranceCertificateError
                });
        }
        else
        {
            await NavigationService.NavigateToAsync(
                RouteConstants.PdfDocumentPage,
                new Dictionary<string, object>
                {
                    { "PdfDocumentViewerModel", pdfDocumentViewerModel },
                    { "BackToDependent", true },
                    { "ShareButtonActionLog", AppEnums.LogAction.ShareDependentHealthInsuranceCertificatePdf }
                });
        }
    }

    [RelayCommand]
    private async Task AddNewDependent()
    {
        // FEHB users and users without an individual account type are stopped with a two-part
        // message; a null User passes this check and goes on to the add page.
        if (User != null && (User.IsFehb || !User.HasIndividualAccountType))
        {
            await DialogManager.ShowMessageAsync(
                                new ShowMessageParametersWithButton
                                {
                                    Title = AppResources.Dependents_AddNewOne,
                                    ButtonText = AppResources.RemoveDependent_FehbOrGroup_OkButton,
                                    Message = AppResources.Dependents_ErrorGroup
                                },
                                additionalMessages: AppResources.Dependents_ErrorGroupII,
                                colorsDefinition: new ShowMessageParametersWithCustomColors
                                {
                                    BackgroundColorButton = (Color)(MauiControls.Application.Current!.Resources["Button2"]),
                                    TextColorButton = (Color)(MauiControls.Application.Current!.Resources["ButtonText2"]),
                                    BorderColorButton = (Color)(MauiControls.Application.Current!.Resources["ButtonBorder"])
                                });

            return;
        }

        SetReloadMyPlanTab(string.Empty);

        await NavigationService.NavigateToAsync(RouteConstants.AddNewDependentPage,
                                                new Dictionary<string, object>
                                                {
                                                    { "BackToDependent", true },
                                                });
        // Logged after navigation, so the log entry is written only once NavigateToAsync has
        // finished.
        await LogManager.Log(AppEnums.LogAction.ViewAddNewDependent, null);
    }
    /// <summary>
    /// Shows a success or error snackbar and then unregisters this instance from AddDependent
    /// messages, so one result is handled per registration.
    /// </summary>
    public async Task RequestAddDependentFinished(bool isSaved)
    {
        if (isSaved)
        {
            await _snackBar.ShowSuccess(AppResources.AddDependents_RequestAdditionSuccessText, AppResources.CloseSnackBarText);
        }
        else
        {
            await _snackBar.ShowError(AppResources.Common_GenericError_AlertMessage, AppResources.CloseSnackBarText);
        }
        UnsubscribeRequestAddNewDependent();
    }

    private void UnsubscribeRequestAddNewDependent()
    {
        WeakReferenceMessenger.Default.Unregister<AddDependent>(this);
    }

    /// <summary>
    /// The user is read inside the service-call wrapper; if it stays null, the FEHB and group
    /// restriction is skipped. After that check, SelectedDependent must be set, and the Dependent
    /// object itself is handed to the remove page rather than the id argument.
    /// </summary>
    [RelayCommand]
    private async Task OnRemoveDependent(object? dependentMemberId)
    {
        User? currentUser = null;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            currentUser = await _storageManager.GetCurrentUserInformationAsync();
        });

        if (currentUser != null && (currentUser.IsFehb || !currentUser.HasIndividualAccountType))
        {
            await DialogManager.ShowMessageAsync(
                                new ShowMessageParametersWithButton
                                {
                                    Title = AppResources.RemoveDependent_FehbOrGroup_Disclaimer_Alert,
                                    ButtonText = AppResources.RemoveDependent_FehbOrGroup_OkButton,
                                    Message = AppResources.RemoveDependent_FehbOrGroup_Disclaimer_PartI
                                },
                                additionalMessages: AppResources.RemoveDependent_FehbOrGroup_Disclaimer_PartII,
                                colorsDefinition: new ShowMessageParametersWithCustomColors
                                {
                                    BackgroundColorButton = (Color)MauiControls.Application.Current?.Resources["Button2"]!,
                                    TextColorButton = (Color)MauiControls.Application.Current?.Resources["ButtonText2"]!,
                                    BorderColorButton = (Color)MauiControls.Application.Current?.Resources["ButtonBorder"]!
                                });

            return;
        }

        if (SelectedDependent == null)
            return;

        SetReloadMyPlanTab(string.Empty);
        await NavigationService.NavigateToAsync($"{RouteConstants.RemoveDependentPage}", new Dictionary<string, object>
        {
            { "Dependent", SelectedDependent},
            { "BackToDependent", true }
        });
    }

}
