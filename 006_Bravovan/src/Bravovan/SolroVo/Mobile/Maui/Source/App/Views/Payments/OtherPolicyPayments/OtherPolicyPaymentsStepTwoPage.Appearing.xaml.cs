/*
 * Pre-fills the payment form when the page appears: the amount from the member balance and the
 * phone from the stored user's cellphone. It then runs the view model's own appearing logic.
 */
using System.Linq;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments;
using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;

public partial class OtherPolicyPaymentsStepTwoPage
{
    public static readonly string PhoneMaskFormat = ConfigurationManager.Settings.PhoneMaskFormat;
    private static readonly int PhoneLenght = 10;

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        User user = await _storageManager.GetCurrentUserInformationAsync();

        AmountToPayInput.SetDefaultValue(_viewModel.MemberData?.Balance.ToString());
        // Keeps only the digits; a null cellphone gives an empty string.
        string phone = new string(user.Cellphone?.Where(char.IsDigit).ToArray());
        // Only exactly ten digits are used; nine or eleven digits leave the field empty.
        PhoneInput.SetDefaultValue(phone.Length == PhoneLenght ? phone : string.Empty);

        await _viewModel.OnAppearing();
    }
}
