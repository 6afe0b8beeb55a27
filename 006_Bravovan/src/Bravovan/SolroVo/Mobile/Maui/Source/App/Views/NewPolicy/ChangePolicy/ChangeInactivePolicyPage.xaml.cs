/*
 * Code-behind for a form page that applies a phone input mask, binds the injected view model,
 * starts its initialization each time the page appears, and, when a field loses focus, copies the
 * view model's matching check into that field's validation visibility flag.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.NewPolicy;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.NewPolicy.ChangePolicy;

public partial class ChangeInactivePolicyPage : ContentPage
{
    private readonly ChangeInactivePolicyViewModel _viewModel;

    public ChangeInactivePolicyPage(ChangeInactivePolicyViewModel viewModel)
	{
		InitializeComponent();
        // The mask is set after InitializeComponent because the named InputPhone control exists
        // only once the XAML has loaded.
        InputPhone.Mask = _phoneMaskFormat;

        // The field and BindingContext hold one instance, so the handlers below change the same
        // object the bindings read.
        BindingContext = _viewModel = viewModel;
	}

    protected override void OnAppearing()
    {
        _viewModel.InitializeAsync();
        base.OnAppearing();
    }

    private void PasswordImage_Clicked(object sender, EventArgs e)
    {
        LastSsnEntry.SetEntryCursorAtEnd();
    }

    private void MemberIdEntry_Unfocused(object sender, EventArgs e)
    {
        _viewModel.IsVisibleMemberIdValidation = _viewModel.IsMemberIdValid();
    }

    private void MemberPhone_Unfocused(object sender, EventArgs e)
    {
        _viewModel.IsVisiblePhoneValidation = _viewModel.IsPhoneValid();
    }

    private void LastSsnEntry_UnFocusedEvent(object sender, EventArgs e)
    {
        _viewModel.IsVisibleLastSsnValidation = _viewModel.IsSsnValid();
    }

    private void MonthEntry_Unfocused(object sender, EventArgs e)
    {
        // Month, day and year share one date-of-birth flag, so leaving any of the three runs the
        // same check.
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
}
