/*
 * Builds the payments summary page in code inside a state container. The view model's CurrentState
 * picks the Loading skeleton, the Success grid (balance card, disclaimer and action list) or a
 * states view. Styles come from PaymentsSummaryStyles, with SimpleCurrencyConverter added before
 * merging so lookups can find it. The back button press is consumed, so it does not leave the
 * page.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using System.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Converters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions;
using Bravovan.SolroVo.Mobile.Maui.Source.Views.Common;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;

public partial class PaymentsSummaryPage : ContentPage
{
    #region Properties & Variables

    private readonly PaymentsSummaryViewModel _viewModel;

    /// <summary>
    /// Is triggered when the PaymentSummaryViewModel properties changes
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Returns the PaymentsSummaryViewModel.
    /// </summary>
    public PaymentsSummaryViewModel ViewModel => _viewModel;

    /// <summary>
    /// To stop showing payments screen back
    /// </summary>
    protected override bool OnBackButtonPressed()
        => true;
    #endregion

    #region Public Functions

    public PaymentsSummaryPage(PaymentsSummaryViewModel viewModel)
	{
        #region Init

        InitializeComponent();
        // The layout is built before the binding context is set.
        BindingContext = _viewModel = viewModel;

        #endregion
    }

    #endregion

    #region Private Functions

    /// <summary>
    /// Refresh data
    /// </summary>
    private async Task RefereshData()
    {
        // The condition is a double negation: LoadPage runs only on WinUI, and on any other
        // platform the condition is false and nothing loads.
        if (!(DeviceInfo.Platform != DevicePlatform.WinUI))
            await _viewModel.LoadPage();
    }

    /// <summary>
    /// Builds the page layout
    /// </summary>
    private void InitializeComponent()
    {
        var stylesDictionary = new PaymentsSummaryStyles();
        stylesDictionary.Add("SimpleCurrencyConverter", new SimpleCurrencyConverter());
        Resources = new ResourceDictionary();
        Resources.MergedDictionaries.Add(stylesDictionary);

        Style = (Style)GetResource("BasePageProperties");

        var titleView = new CustomTitleView();
        titleView.SetBinding(CustomTitleView.TitleProperty, Translate("MyPayments_MyPayments_Title"));
        titleView.SetValue(CustomTitleView.ShowBackButtonProperty, false);
        Shell.SetTitleView(this, titleView);

        var stateContainerGrid = new Grid();
        stateContainerGrid.SetBinding(StateContainer.CurrentStateProperty, "CurrentState");

        var skeleton = new PaymentsSummarySkeleton();
        skeleton.SetValue(StateView.StateKeyProperty, "Loading");
        StateContainer.GetStateViews(stateContainerGrid).Add(skeleton);

        var successGrid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star)),
            RowSpacing = 0
        };
        successGrid.SetValue(StateView.StateKeyProperty, "Success");

        var noSpaceLayout = new StackLayout { Style = (Style)GetResource("NoSpaceStackLayout") };

        var mainLayout = new StackLayout { Style = (Style)GetResource("MainLayout") };
        mainLayout.SetValue(StateView.StateKeyProperty, "BalanceLoaded");

        var topCardFrame = new Frame { Style = (Style)GetResource("TopCardFrame") };
        var topCardLayout = new StackLayout { Style = (Style)GetResource("TopCardLayout") };

        // Current balance
        var myBalanceLabel = new Label();
        myBalanceLabel.SetBinding(Label.TextProperty, Translate("MyPayments_MyPayments_CurrentBalance"));
        myBalanceLabel.Style = (Style)GetResource("MyBalanceLabel");
        topCardLayout.Children.Add(myBalanceLabel);

        var balanceLayout = new StackLayout
        {
            Margin = new Thickness(0, 8),
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };

        var balanceLabel = new Label();
        balanceLabel.SetBinding(Label.TextProperty, new Binding("Model.Balance", converter: (IValueConverter)GetResource("SimpleCurrencyConverter")));
        balanceLabel.Style = (Style)GetResource("BalanceLabel");
        balanceLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowBalance");
        balanceLayout.Children.Add(balanceLabel);

        var notAvailableBalanceLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        notAvailableBalanceLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowNotAvailableBalance");

        var notAvailableBalanceLabel = new Label
        {
            Text = "--",
            HorizontalOptions = LayoutOptions.Center,
            Style = (Style)GetResource("BalanceLabel"),
            Padding = new Thickness(0),
            Margin = new Thickness(0)
        };
        notAvailableBalanceLayout.Children.Add(notAvailableBalanceLabel);

        var notAvailableBalanceEditor = new Editor();
        notAvailableBalanceEditor.SetBinding(Editor.TextProperty, Translate("MyPayments_Balance_BalanceNotAvailable"));
        notAvailableBalanceEditor.Style = (Style)GetResource("NotAvailableBalanceEditor");
        notAvailableBalanceLayout.Children.Add(notAvailableBalanceEditor);

        balanceLayout.Children.Add(notAvailableBalanceLayout);
        topCardLayout.Children.Add(balanceLayout);

        // Expiration
        var expirationGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star)),
            ColumnSpacing = 5
        };

        var expirationLabel = new Label();
        expirationLabel.SetBinding(Label.TextProperty, Translate("MyPayments_MyPayments_Expiration"));
        expirationLabel.Style = (Style)GetResource("ExpirationLabel");
        expirationGrid.Children.Add(expirationLabel);

        var expirationDateLabel = new Label();
        Grid.SetColumn(expirationDateLabel, 1);
        expirationDateLabel.Style = (Style)GetResource("ExpirationDateLabel");
        expirationDateLabel.SetBinding(Label.TextProperty, "Model.ExpirationDate");
        expirationGrid.Children.Add(expirationDateLabel);

        topCardLayout.Children.Add(expirationGrid);

        // Remaining balance disclaimer
        var remainingBalanceDisclaimerLabel = new Label();
        remainingBalanceDisclaimerLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowRemainingBalanceDisclaimer");
        remainingBalanceDisclaimerLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
        remainingBalanceDisclaimerLabel.SetBinding(Label.TextProperty, "RemainingBalanceDisclaimer");
        remainingBalanceDisclaimerLabel.Style = (Style)GetResource("RemainingBalanceDisclaimerLabel");
        topCardLayout.Children.Add(remainingBalanceDisclaimerLabel);

        // Pay button
        var payFrame = new Border { Style = (Style)GetResource("PayFrame") };
        payFrame.SetBinding(VisualElement.IsEnabledProperty, "IsPayButtonEnabled");

        var disabledPayFrameTrigger = new DataTrigger(typeof(Border))
        {
            Binding = new Binding("IsPayButtonEnabled"),
            Value = false
        };
        disabledPayFrameTrigger.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = GetResource("DisabledPayFrame") });
        payFrame.Triggers.Add(disabledPayFrameTrigger);

        var payTapGesture = new TapGestureRecognizer();
        payTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "SetPaymentAmountCommand");
        payFrame.GestureRecognizers.Add(payTapGesture);

        var payLayout = new StackLayout { Style = (Style)GetResource("PayLayout") };
        payLayout.SetBinding(VisualElement.IsEnabledProperty, "IsPayButtonEnabled");

        var disabledPayLayoutTrigger = new DataTrigger(typeof(StackLayout))
        {
            Binding = new Binding("IsPayButtonEnabled"),
            Value = false
        };
        disabledPayLayoutTrigger.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.5 });
        payLayout.Triggers.Add(disabledPayLayoutTrigger);

        var payImage = new Image { Style = (Style)GetResource("PayImage") };
        payImage.SetAppTheme<ImageSource>(Image.SourceProperty, "credit_card", "credit_card_dark");
        var payImageTint = new IconTintColorBehavior();
        payImageTint.SetAppTheme(IconTintColorBehavior.TintColorProperty, GetResource("Entry_Dark"), GetResource("Label6_Dark"));
        payImage.Behaviors.Add(payImageTint);
        payLayout.Children.Add(payImage);

        var payLabel = new Label();
        payLabel.SetBinding(Label.TextProperty, Translate("MyPayments_MyPayments_Pay"));
        payLabel.Style = (Style)GetResource("PayLabel");
        payLayout.Children.Add(payLabel);

        payFrame.Content = payLayout;
        topCardLayout.Children.Add(payFrame);

        // Account
        var accountGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto)),
            Style = (Style)GetResource("AccountInformationItemLayout")
        };

        var accountLabel = new Label { Style = (Style)GetResource("AccountInformationItemText") };
        accountLabel.SetBinding(Label.TextProperty, Translate("MyPayments_MyPayments_Account"));
        accountGrid.Children.Add(accountLabel);

        var accountValueLabel = new Label();
        Grid.SetColumn(accountValueLabel, 1);
        accountValueLabel.Style = (Style)GetResource("AccountInformationValueLabel");
        accountValueLabel.SetBinding(Label.TextProperty, "Model.Account");
        accountGrid.Children.Add(accountValueLabel);

        topCardLayout.Children.Add(accountGrid);

        var accountSeparator = new Line { X1 = 0, Y1 = 0, X2 = 332, Y2 = 0 };
        accountSeparator.SetValue(Shape.StrokeProperty, GetResource("BoxView2"));
        accountSeparator.StrokeDashArray = new DoubleCollection { 2, 5 };
        accountSeparator.StrokeDashOffset = 6;
        topCardLayout.Children.Add(accountSeparator);

        // Invoice date
        var invoiceDateGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto)),
            Style = (Style)GetResource("AccountInformationItemLayout")
        };

        var invoiceDateLabel = new Label { Style = (Style)GetResource("AccountInformationItemText") };
        invoiceDateLabel.SetBinding(Label.TextProperty, Translate("MyPayments_MyPayments_InvoiceDate"));
        invoiceDateGrid.Children.Add(invoiceDateLabel);

        var invoiceDateValueLabel = new Label();
        Grid.SetColumn(invoiceDateValueLabel, 1);
        invoiceDateValueLabel.Style = (Style)GetResource("AccountInformationValueLabel");
        invoiceDateValueLabel.SetBinding(Label.TextProperty, "Model.InvoiceDate");
        invoiceDateGrid.Children.Add(invoiceDateValueLabel);

        topCardLayout.Children.Add(invoiceDateGrid);

        var invoiceDateSeparator = new Line { X1 = 0, Y1 = 0, X2 = 332, Y2 = 0 };
        invoiceDateSeparator.SetValue(Shape.StrokeProperty, GetResource("BoxView2"));
        invoiceDateSeparator.StrokeDashArray = new DoubleCollection { 2, 5 };
        invoiceDateSeparator.StrokeDashOffset = 6;
        topCardLayout.Children.Add(invoiceDateSeparator);

        // Invoice period
        var invoicePeriodGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto)),
            Style = (Style)GetResource("AccountInformationItemLayout")
        };

        var invoicePeriodLabel = new Label { Style = (Style)GetResource("AccountInformationItemText") };
        invoicePeriodLabel.SetBinding(Label.TextProperty, Translate("MyPayments_MyPayments_InvoicePeriod"));
        invoicePeriodGrid.Children.Add(invoicePeriodLabel);

        var invoicePeriodValueLabel = new Label();
        Grid.SetColumn(invoicePeriodValueLabel, 1);
        invoicePeriodValueLabel.Style = (Style)GetResource("AccountInformationValueLabel");
        invoicePeriodValueLabel.SetBinding(Label.TextProperty, "Model.InvoicePeriod");
        invoicePeriodGrid.Children.Add(invoicePeriodValueLabel);

        topCardLayout.Children.Add(invoicePeriodGrid);

        topCardFrame.Content = topCardLayout;
        mainLayout.Children.Add(topCardFrame);

        // Payment disclaimer
        var disclaimerGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star)),
            ColumnSpacing = 10,
            Style = (Style)GetResource("DisclaimerMessageLayout")
        };

        var disclaimerIcon = new Image { Style = (Style)GetResource("DisclaimerMessageIcon") };
        disclaimerIcon.SetAppTheme<ImageSource>(Image.SourceProperty, "disclaimer", "disclaimer_dark");
        disclaimerGrid.Children.Add(disclaimerIcon);

        var disclaimerLabel = new Label();
        Grid.SetColumn(disclaimerLabel, 1);
        disclaimerLabel.SetBinding(Label.TextProperty, Translate("MyPayments_MyPayments_PaymentDisclaimer"));
        disclaimerLabel.Style = (Style)GetResource("DisclaimerMessageLabel");
        disclaimerGrid.Children.Add(disclaimerLabel);

        mainLayout.Children.Add(disclaimerGrid);
        noSpaceLayout.Children.Add(mainLayout);
        successGrid.Children.Add(noSpaceLayout);

        // Payments actions
        var paymentsActionsLayout = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start,
            Margin = new Thickness(0, 10, 0, 30)
        };
        Grid.SetRow(paymentsActionsLayout, 1);
        paymentsActionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "PaymentsActions");
        BindableLayout.SetItemTemplate(paymentsActionsLayout, new DataTemplate(CreatePaymentsActionView));
        successGrid.Children.Add(paymentsActionsLayout);

        StateContainer.GetStateViews(stateContainerGrid).Add(successGrid);
        StateContainer.GetStateViews(stateContainerGrid).Add(new StatesView());

        Content = new ScrollView { Content = stateContainerGrid };
    }

    /// <summary>
    /// Looks up a resource in the page resources and then in the application resources
    /// </summary>
    private object GetResource(string key)
    {
        // Page resources, including the merged styles, are searched before the application's
        // resources.
        if (Resources.TryGetValue(key, out var value))
            return value;

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;

        // A missing key throws during InitializeComponent, so a misspelled key fails as soon as
        // the page is built.
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }

    /// <summary>
    /// Returns the binding of a translated text
    /// </summary>
    private static BindingBase Translate(string key)
        => ((IMarkupExtension<BindingBase>)new TranslateExtension { Text = key }).ProvideValue(null);

    #endregion
}
