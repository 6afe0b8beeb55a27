/*
 * Shows a popup that asks for a currency amount, prefilled with a default, and hands the amount
 * back through Close. The constructor builds and binds a view model from the texts, then fills the
 * legend and the default amount, formatted for the current culture. When the popup opens, the
 * content fades in and the entry takes focus. Accept or Enter closes with the view model's
 * InputValue, and cancel closes with null.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Converters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertWithCurrencyInput;

public partial class AlertWithCurrencyInputPopup : Popup
{
    [SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors", Justification = "<Pending>")]
    public AlertWithCurrencyInputPopup(string title, string message, decimal defaultValue, string secondMessage, bool isSecondMessageVisible, string acceptText, string cancelText)
    {
        InitializeComponent();
        // Invariant culture always uses a dot as the decimal separator, so 1234.5 becomes "1234.5"
        // and not "1234,5" on a comma locale.
        InputField.DefaultValue = defaultValue.ToString(CultureInfo.InvariantCulture);
        ViewModel = new (title, message, secondMessage, isSecondMessageVisible, acceptText, cancelText);
        BindingContext = ViewModel;
        SpanCurrentBalanceText.Text = AppResources.Payments_OtherPolicyPayments_Step2_AmountToPayLegend;
        SimpleCurrencyConverter simpleCurrencyConverter = new();
        // The label uses the current culture, unlike the input default, so the shown amount
        // follows the device's number format.
        SpanCurrentBalanceTextAmount.Text = (string)simpleCurrencyConverter.Convert(defaultValue, typeof(string), null, CultureInfo.CurrentCulture);
        Opened += OnAppearing;
    }

    public AlertWithCurrencyInputViewModel ViewModel { get; set; }

    private void OnAppearing(object? sender, PopupOpenedEventArgs e)
    {
        Content?.FadeTo(1, 200);
        InputField.EntryFocus();
    }

    protected override Task OnClosed(object? result, bool wasDismissedByTappingOutsideOfPopup, CancellationToken token = new ())
    {
        // The fade is started but not awaited, so the base close runs while it plays.
        GridMainLayout.FadeTo(0, 200);
        return base.OnClosed(result, wasDismissedByTappingOutsideOfPopup, token);
    }

    public void OnEnterPressed(object? sender, EventArgs e)
    {
        Close(ViewModel.InputValue);
    }

    private void CancelButton_OnClicked(object? sender, EventArgs e)
    {
        // A null result lets the caller tell a cancel apart from an accepted amount, including
        // zero.
        Close(null);
    }

    private void AcceptButton_OnClicked(object? sender, EventArgs e)
    {
        Close(ViewModel.InputValue);
    }
}
