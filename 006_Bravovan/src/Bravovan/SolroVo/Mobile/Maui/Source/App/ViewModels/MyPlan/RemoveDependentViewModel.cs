/*
 * Runs the remove-dependent form. ApplyQueryAttributes receives the dependent and the flag for
 * returning to the dependents tab. InitializeAsync loads the current user, whose MemberId goes
 * into the form. The view attaches its FileControl through SetFileControl and reports file changes
 * through OnFilesChanged. Submit runs every check so all errors show at once, asks for
 * confirmation, and sends the form to the plan service. It logs the outcome either way, and after
 * a success it shows a snackbar and navigates back through CustomBack.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

/// <summary>
/// The remove-dependent form: reason, cancellation month and year (within
/// RemoveDependentMaxYearsFromNow years of today), a message (required for "other") and the
/// documents the reason asks for.
/// </summary>
public partial class RemoveDependentViewModel : ViewModelBase
{
    /// <summary>
    /// The "other" reason: the last entry in CancellationReasons. It requires a message, needs no
    /// document and has no documentation text.
    /// </summary>
    private const int OtherReasonId = 4;
    /// <summary>
    /// Read once, when the type is first used. A settings change made after that is not seen by
    /// this class.
    /// </summary>
    private static readonly int _maxYearsFromNow = ConfigurationManager.Settings.RemoveDependentMaxYearsFromNow;
    private readonly IPlanService _planService;
    private readonly IStorageManager _storageManager;
    private readonly ISnackBar _snackBar;
    /// <summary>
    /// Stays null until the view calls SetFileControl. While it is null, AreFilesValid sees no
    /// files and Submit sends an empty file list.
    /// </summary>
    private FileControl _fileControl;
    /// <summary>
    /// Set by InitializeAsync. If it is null, the form is sent with a null MemberId.
    /// </summary>
    private User _currentUser;

    [ObservableProperty] private Dependent _dependent;
    [ObservableProperty] private bool _backToDependent;
    [ObservableProperty] private CancellationReason _selectedCancellationReason;
    [ObservableProperty] private string _month;
    [ObservableProperty] private string _year;
    [ObservableProperty] private string _message;
    [ObservableProperty] private bool _showInvalidCancellationDate;
    [ObservableProperty] private string _invalidCancellationDateText;
    [ObservableProperty] private bool _showInvalidReason;
    [ObservableProperty] private bool _showInvalidMessage;
    [ObservableProperty] private bool _showInvalidFiles;
    [ObservableProperty] private string _documentationMessage;

    public RemoveDependentViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IPlanService planService, IStorageManager storageManager,
        ISnackBar snackBar)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _planService = planService;
        _storageManager = storageManager;
        _snackBar = snackBar;
        // Ids 1 to 3 also select the documentation text in IsReasonValid, so these ids and that
        // switch must stay in step.
        CancellationReasons =
        [
            new() { Id = 1, Reason = AppResources.RemoveDependent_Reason_Divorce },
            new() { Id = 2, Reason = AppResources.RemoveDependent_Reason_Marriage },
            new() { Id = 3, Reason = AppResources.RemoveDependent_Reason_Death },
            new() { Id = OtherReasonId, Reason = AppResources.RemoveDependent_Reason_Other }
        ];
    }

    public List<CancellationReason> CancellationReasons { get; }

    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue(nameof(Dependent), out var dependent))
        {
            // The value is cast with "as", so a value that is not a Dependent sets Dependent to
            // null.
            Dependent = dependent as Dependent;
        }

        if (query.TryGetValue(nameof(BackToDependent), out var back) && back is bool backToDependent)
        {
            BackToDependent = backToDependent;
        }
    }

    public override async Task InitializeAsync()
    {
        _currentUser = await _storageManager.GetCurrentUserInformationAsync();
        await LogManager.Log(AppEnums.LogAction.ViewRemoveDependent, new { DependentMemberId = Dependent?.MemberId });
    }

    public void SetFileControl(FileControl fileControl) => _fileControl = fileControl;

    /// <summary>
    /// Runs on each file change. For example, with "divorce" selected and no files, the files error
    /// is shown.
    /// </summary>
    public void OnFilesChanged(object obj) => ShowInvalidFiles = !AreFilesValid();

    /// <summary>Shows the reason's error when none is chosen, and the documents the reason asks for.</summary>
    public bool IsReasonValid()
    {
        ShowInvalidReason = SelectedCancellationReason is null;
        // Besides checking the reason, this updates the documentation text. "Other" and no
        // selection both give an empty string.
        DocumentationMessage = SelectedCancellationReason?.Id switch
        {
            1 => AppResources.RemoveDependent_DocumentationMessage_Divorce,
            2 => AppResources.RemoveDependent_DocumentationMessage_Marriage,
            3 => AppResources.RemoveDependent_DocumentationMessage_Death,
            _ => string.Empty
        };
        return !ShowInvalidReason;
    }

    /// <summary>Month 1-12 and a year whose month lies within the allowed years of the current month.</summary>
    public bool AreDateEntriesValid()
    {
        // Rejects entries that are not numbers, months outside 1-12 and years outside 1-9999. The
        // year limits keep the DateTime constructor below from throwing; for example, "13" as the
        // month fails here.
        if (!int.TryParse(Month, out var month) || !int.TryParse(Year, out var year) || month is < 1 or > 12 || year is < 1 or > 9999)
        {
            InvalidCancellationDateText = AppResources.RemoveDependent_CancellationDate_InvalidMessage;
            return false;
        }

        // Both values are taken as the first day of their month, so only the month and year are
        // compared. With a setting of 1 and the current month M of year Y, months from M of Y-1 to
        // M of Y+1 are accepted, both included.
        var thisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        var date = new DateTime(year, month, 1);
        var isInRange = date >= thisMonth.AddYears(-_maxYearsFromNow) && date <= thisMonth.AddYears(_maxYearsFromNow);
        // Only the error text is set here; Submit sets ShowInvalidCancellationDate from the
        // result.
        InvalidCancellationDateText = isInRange ? string.Empty : AppResources.RemoveDependent_CancellationDate_InvalidDate;
        return isInRange;
    }

    /// <summary>
    /// A message is needed only for "other", and a message of only whitespace counts as missing.
    /// </summary>
    private bool IsMessageValid() =>
        SelectedCancellationReason?.Id != OtherReasonId || !string.IsNullOrWhiteSpace(Message);

    // "Other" needs no document; the other reasons need at least one.
    private bool AreFilesValid() =>
        SelectedCancellationReason?.Id == OtherReasonId || _fileControl?.Count() > 0;

    [RelayCommand]
    private async Task Submit()
    {
        // All four checks run without short-circuiting, so every error flag and the documentation
        // text are refreshed on each submit.
        var isReasonValid = IsReasonValid();
        ShowInvalidCancellationDate = !AreDateEntriesValid();
        ShowInvalidMessage = !IsMessageValid();
        ShowInvalidFiles = !AreFilesValid();
        if (!isReasonValid || ShowInvalidCancellationDate || ShowInvalidMessage || ShowInvalidFiles)
        {
            return;
        }

        // Nothing is sent unless the member accepts this dialog.
        var confirmed = await DialogManager.ShowMessageAsync(new ShowMessageParametersWithOptions
        {
            Title = AppResources.RemoveDependent_ConfirmationMessage_Title,
            AcceptText = AppResources.RemoveDependent_ConfirmationMessage_Yes,
            CancelText = AppResources.RemoveDependent_ConfirmationMessage_No
        });
        if (!confirmed)
        {
            return;
        }

        // The checks above make int.Parse and the reason access safe here. The month and year are
        // valid integers, and SelectedCancellationReason is not null. The cancellation date is the
        // first day of the chosen month.
        var form = new RemoveDependentForm
        {
            MemberId = _currentUser?.MemberId,
            DependentMemberId = Dependent?.MemberId,
            CancellationReasonId = SelectedCancellationReason.Id,
            Reason = SelectedCancellationReason.Reason,
            CancellationDate = new DateTime(int.Parse(Year), int.Parse(Month), 1),
            Message = Message,
            Files = _fileControl is null ? [] : await _fileControl.ReturnFiles()
        };

        // Becomes true only if RemoveDependent returns. This flag chooses both the log action and
        // whether the page closes.
        var removed = false;
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            await _planService.RemoveDependent(form);
            removed = true;
        }, fetchData: false, displayAlertIfError: true);

        // The dependent id and reason id are logged for both success and failure.
        await LogManager.Log(removed ? AppEnums.LogAction.RemoveDependentSuccess : AppEnums.LogAction.RemoveDependentFail,
            new { form.DependentMemberId, form.CancellationReasonId });

        if (removed)
        {
            await _snackBar.ShowSuccess(AppResources.RemoveDependent_Confirmation_Toaster, AppResources.CloseSnackBarText);
            await CustomBack();
        }
    }

    [RelayCommand]
    private async Task CustomBack()
    {
        // Goes back and passes BackToDependent, so the previous page can reopen its dependents
        // tab.
        await NavigationService.NavigateToAsync(RouteConstants.BackRoute,
            new Dictionary<string, object> { { "BackToMyPlanDependentTab", BackToDependent } });
    }
}
