/*
 * Code-behind for the first step of paying another policy. The page takes its view model and
 * dialog manager by injection and makes the view model its binding source. It passes the
 * page-appearing event on to the view model. When an entry loses focus, it copies the result of
 * the matching view-model check into a validation visibility flag. Tapping a presaved policy
 * summary selects it and opens a list of actions for it.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments
{
    public partial class OtherPolicyPaymentsStepOnePage : ContentPage
    {
        private readonly OtherPolicyPaymentsStepOneViewModel _viewModel;
        private readonly IDialogManager _dialogManager;

        public OtherPolicyPaymentsStepOnePage(OtherPolicyPaymentsStepOneViewModel viewModel, IDialogManager dialogManager)
        {
            InitializeComponent();
            // The named template and list fields are only populated by InitializeComponent, so
            // this assignment must follow that call.
            PresavedPoliciesList.ItemTemplate = OtherPolicySummaryTemplate;

            // One instance serves both as the binding source and as the target of every handler
            // below.
            BindingContext = _viewModel = viewModel;
            _dialogManager = dialogManager;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await _viewModel.OnAppearing();
        }

        private void MemberIdEntry_Unfocused(object sender, EventArgs e)
        {
            _viewModel.IsVisibleMemberIdValidation = _viewModel.IsMemberIdValid();
        }

        private void LastSsnEntry_UnFocusedEvent(object sender, EventArgs e)
        {
            _viewModel.IsVisibleLastSsnValidation = _viewModel.IsSsnValid();
        }

        private void MonthEntry_Unfocused(object sender, EventArgs e)
        {
            // The month, day and year handlers all run the same check, so leaving any of the three
            // entries re-evaluates the whole date of birth.
            _viewModel.IsVisibleDateOfBirthValidation = _viewModel.IsDateEntriesNotNullOrEmptyValid();
        }

        private void DayEntry_Unfocused(object sender, EventArgs e)
        {
            _viewModel.IsVisibleDateOfBirthValidation = _viewModel.IsDateEntriesNotNullOrEmptyValid();
        }

        private void YearEntry_Unfocused(object sender, EventArgs e)
        {
            _viewModel.IsVisibleDateOfBirthValidation = _viewModel.IsDateEntriesNotNullOrEmptyValid();
        }

        private async void ShowActionsTapped(object sender, TappedEventArgs e)
        {
            // The tap parameter is pattern-matched, so taps carrying any other type, or null, do
            // nothing.
            if (e.Parameter is GetOtherPoliciesPresavedSummaryResponse presavedResponse)
            {
                // The selection is stored before the actions dialog opens.
                _viewModel.SetPresavedOption(presavedResponse);
                await _dialogManager.ShowActionsListAsync(_viewModel.GetActionItem(presavedResponse));
            }
        }
    }
}
