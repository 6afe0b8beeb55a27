/*
 * Shows the subtypes of a reimbursement category as a single-choice list and passes the choice on
 * to the next step of the flow. Navigation supplies the shared CreateReimbursement draft and the
 * Subtypes list as query properties, and InitializeAsync then turns each subtype into a
 * ReimbursementTypeOption. Selecting an option toggles it and clears the others, and Continue is
 * enabled only while an option is selected. Continue writes the chosen subtype into the draft and
 * forwards that same draft to the attach-files route, while Cancel asks for confirmation before
 * leaving.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;

[QueryProperty(nameof(CreateReimbursement), nameof(CreateReimbursement))]
[QueryProperty(nameof(Subtypes), nameof(Subtypes))]
public partial class ReimbursementSubtypeViewModel : Base.ViewModelBase
{
    [ObservableProperty]
    private ObservableCollection<ReimbursementTypeOption> _subcategories = [];

    [ObservableProperty]
    private bool _isContinueEnabled;

    [ObservableProperty]
    private string _nameCategory = string.Empty;

    /// <summary>
    /// Set by navigation before InitializeAsync runs. LoadData reads its category text and Continue
    /// fills in its subtype fields, so the later steps receive this same object.
    /// </summary>
    public required CreateReimbursement CreateReimbursement { get; set; }

    public required List<ReimbursementSubcategoriesResponse> Subtypes { get; set; }

    public ReimbursementSubtypeViewModel(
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
        userService,
        logManager)
    {
    }

    private void LoadData()
    {
        // A fresh collection replaces any earlier list, so running initialization again does not
        // duplicate the options.
        Subcategories = [];
        NameCategory = CreateReimbursement.ServiceTypeTextResource;
        if (Subtypes.Count > 0)
        {

            foreach (var option in Subtypes)
            {
                Subcategories.Add(new ReimbursementTypeOption(option));
            }
        }
    }

    [RelayCommand]
    private void SelectCategory(ReimbursementTypeOption category)
    {
        if (category != null)
        {
            foreach (var op in Subcategories)
            {
                // Options are matched by display name, not by Id. With options A and B and A
                // selected, tapping A leaves nothing selected, while tapping B selects B and
                // clears A.
                if (op.NameCategory == category.NameCategory)
                {
                    op.IsSelected = !op.IsSelected;
                }
                else
                {
                    op.IsSelected = false;
                }
            }

            IsEnabledButton();
        }
    }

    [RelayCommand]
    private async Task Cancel()
    {
        var message = new ShowMessageParametersWithOptions()
        {
            Title = AppResources.Reimbursement_StepOne_Cancel_Confirm,
            AcceptText = AppResources.MyCard_Request_Duplicate_Card_Question_Accept,
            CancelText = AppResources.MyCard_Request_Duplicate_Card_Question_Cancel
        };
        var response = await DialogManager.ShowMessageAsync(message);
        if (response)
        {
            // The relative route "../.." pops two pages off the Shell navigation stack, and only
            // after the user accepts the dialog.
            await NavigationService.NavigateToAsync("../..", animated: false);
        }
    }

    [RelayCommand]
    private async Task Continue()
    {
        // The button is switched off on the main thread, where bound properties are updated,
        // before the selection is read.
        Device.BeginInvokeOnMainThread(() =>
        {
            IsContinueEnabled = false;
            OnPropertyChanged(nameof(IsContinueEnabled));
        });
        // If no option is selected, item is null and the command ends without changing the draft
        // or navigating.
        var item = Subcategories.FirstOrDefault(x => x.IsSelected);

        if (item != null)
        {
            CreateReimbursement.ServiceSubtypeId = item.Id;
            CreateReimbursement.ServiceSubtypeTextResource = item.NameCategory;
            await NavigationService.NavigateToAsync(RouteConstants.ReimbursementAttachFiles, new Dictionary<string, object>
            {
                { nameof(CreateReimbursement), CreateReimbursement }
            });

        }
    }

    public override Task InitializeAsync()
    {
        LoadData();
        return Task.CompletedTask;
    }

    public void IsEnabledButton()
    {
        // Runs after each selection change, so the button follows whether any option is currently
        // selected.
        IsContinueEnabled = Subcategories.Any(x => x.IsSelected);
    }
}
