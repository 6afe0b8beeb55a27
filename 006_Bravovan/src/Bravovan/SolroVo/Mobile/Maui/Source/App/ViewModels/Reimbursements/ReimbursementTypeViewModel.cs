/*
 * Backs the first step of a reimbursement request: it loads reimbursement categories for the
 * stored user, lets the user toggle one, and on continue writes that category onto the
 * CreateReimbursement received through navigation. ApplyQueryAttributes receives
 * CreateReimbursement and SelectedMember, and LoadTypes reads SelectedMember to filter categories,
 * so it must be set before InitializeAsync runs. Continue fetches the chosen category's
 * subcategories. It routes to the subtype page when any come back and to the attach-files page
 * otherwise, passing the same CreateReimbursement along.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;

#nullable disable

[QueryProperty(nameof(CreateReimbursement), nameof(CreateReimbursement))]
[QueryProperty(nameof(SelectedMember), nameof(SelectedMember))]
public partial class ReimbursementTypeViewModel : ViewModelBase
{
    /// <summary>
    /// LoadTypes leaves out the category with this id when SelectedMember is a CareMark or OptOut
    /// member.
    /// </summary>
    private const int FsaCategoryId = 8;

    private readonly IReimbursementsService _reimbursementsService;
    private readonly IStorageManager _storageManager;
    private readonly ILogManager _logManager;

    public ReimbursementTypeViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        ILogManager logManager,
        IReimbursementsService reimbursementsService,
        IStorageManager storageManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _reimbursementsService = reimbursementsService;
        _storageManager = storageManager;
        _logManager = logManager;
    }

    #region Properties

    [ObservableProperty]
    private ObservableCollection<ReimbursementTypeOption> _categories;

    [ObservableProperty]
    private ObservableCollection<ReimbursementTypeOption> _subcategories;

    [ObservableProperty]
    private bool _isContinueEnabled;

    [ObservableProperty]
    private CreateReimbursement _createReimbursement;

    /// <summary>
    /// Not observable and read only by the filter in LoadTypes, so setting it after categories have
    /// loaded does not change the list.
    /// </summary>
    public Dependent SelectedMember{ get; set; }

    [ObservableProperty]
    private User _currentUser;

    #endregion

    #region Commands

    [RelayCommand]
    private void SelectCategory(ReimbursementTypeOption category)
    {
        if (category == null)
        {
            return;
        }

        // Gives single selection with toggling, matched by NameCategory rather than Id or
        // reference. With A selected, tapping B sets A false and B true, and tapping B again
        // leaves every category false.
        foreach (var cat in Categories)
        {
            if (cat.NameCategory == category.NameCategory)
            {
                cat.IsSelected = !cat.IsSelected;
            }
            else
            {
                cat.IsSelected = false;
            }
        }

        // Keeps Continue in step with the selection after every tap.
        IsEnabledButton();
    }

    [RelayCommand]
    private async void Cancel()
    {
        var parameters = new ShowMessageParametersWithOptions
        {
            Title = AppResources.Reimbursement_StepOne_Cancel_Confirm,
            AcceptText = AppResources.MyCard_Request_Duplicate_Card_Question_Accept,
            CancelText = AppResources.MyCard_Request_Duplicate_Card_Question_Cancel
        };

        // Navigates back only when the user accepts the confirmation.
        if (await DialogManager.ShowMessageAsync(parameters))
        {
            await NavigationService.NavigateToAsync(RouteConstants.BackRoute);
        }
    }

    [RelayCommand]
    private async void Continue()
    {
        // Turned off before any awaits, so a second tap cannot start another load and navigation
        // while this one is in progress.
        IsContinueEnabled = false;

        // Obtener el tipo de reembolso seleccionado
        var selectedCategory = Categories.FirstOrDefault(x => x.IsSelected);

        if (CreateReimbursement == null) return;
        if (selectedCategory == null) return;

        // Actualizar valores en el objeto
        CreateReimbursement.ServiceTypeId = selectedCategory.Id;
        CreateReimbursement.ServiceTypeTextResource = selectedCategory.NameCategory;

        // Starts as an empty list rather than null. If the service call below does not assign it,
        // the count check sends the user to attach files.
        List<ReimbursementSubcategoriesResponse> subtypes = new();

        // Cargar subtipos
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            subtypes = await LoadSubtypes(selectedCategory.Id);
        }, false, false, true);

        // Navegar según si hay subtipos
        if (subtypes is not null && subtypes.Count > 0)
        {
            // The subcategory view is logged only on this branch.
            await _logManager.Log(LogAction.ViewSubcategoryReimbursement);

            // The dictionary keys are the query names that the destination page reads.
            await NavigationService.NavigateToAsync(RouteConstants.ReimbursementSubtype,
            new Dictionary<string, object>
            {
                { "CreateReimbursement",  CreateReimbursement},
                { "Subtypes",  subtypes }
            });

        }
        else
        {
            await NavigationService.NavigateToAsync(RouteConstants.ReimbursementAttachFiles,
            new Dictionary<string, object>
            {
                { "CreateReimbursement",  CreateReimbursement}
            });
        }
    }

    #endregion

    #region Implementations
    public override async Task InitializeAsync()
    {
        // Creates a new collection before loading, so initialising again does not append to an
        // earlier list.
        Categories = new ObservableCollection<ReimbursementTypeOption>();

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            await LoadTypes();
        }, showLoader: false, showErrorView: true, showInternetErrorView: true);
    }

    private async Task LoadTypes()
    {
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

        if (CurrentUser != null)
        {
            // Categories are requested by the user's Lob cast to int. When no user is stored, the
            // list stays empty and Continue cannot be enabled.
            var response = await _reimbursementsService.GetReimbursementCategories((int)CurrentUser.Lob);

            if (response.Count > 0)
            {
                // OfType also skips null entries in the response.
                foreach (ReimbursementCategoriesResponse item in response.OfType<ReimbursementCategoriesResponse>())
                {
                    // With no member, every item is added. With a member who is neither CareMark
                    // nor OptOut, every item is added too. With a CareMark or OptOut member, every
                    // item except FsaCategoryId (8) is added.
                    if (SelectedMember is null || (!(SelectedMember.IsCareMarkMember || SelectedMember.IsOptOutMember) || item.Id != FsaCategoryId))
                      Categories.Add(new ReimbursementTypeOption(item));
                }
            }
        }
    }

    private async Task<List<ReimbursementSubcategoriesResponse>> LoadSubtypes(int selectedCategoryId)
    {
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

        // Returns the service's list unchanged. A null or empty result makes Continue go to the
        // attach-files route.
        var response = await _reimbursementsService.GetReimbursementSubCategories(selectedCategoryId);

        return response;
    }

    public void IsEnabledButton()
    {
        // Evaluates to true when at least one category is selected, and to false when Categories
        // is empty.
        IsContinueEnabled = Categories.Any(x => x.IsSelected);
    }

    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue(nameof(CreateReimbursement), out var createReimbursementParam))
        {
            // The direct casts throw InvalidCastException if a value of another type arrives under
            // these keys.
            CreateReimbursement = (CreateReimbursement)createReimbursementParam;
        }

        if (query.TryGetValue(nameof(SelectedMember), out var memberParam))
        {
            SelectedMember = (Dependent)memberParam;
        }

        // Clearing the entries once they are read means the same values are not applied again from
        // this dictionary.
        query.Clear();
    }
    #endregion
}
