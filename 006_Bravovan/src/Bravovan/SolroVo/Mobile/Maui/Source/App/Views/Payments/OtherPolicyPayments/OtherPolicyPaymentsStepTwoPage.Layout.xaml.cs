/*
 * Builds the second payment step in code: read-only name and expiration fields, then editable
 * amount, email and phone entries, each followed by an error label whose text and visibility come
 * from the view model, then Pay and Cancel buttons. The constructor calls InitializeComponent
 * first because the focus list and the scroll-focus manager take the entry fields it creates.
 * Label texts and automation ids are translation bindings built by Translate, and styles are
 * looked up by FindStaticResource.
 */
using Microsoft.Maui.Controls.Xaml;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions;
using Bravovan.SolroVo.Mobile.Maui.Source.Services.DevTools;
using Bravovan.SolroVo.Mobile.Maui.Source.Views.Common;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments;

public partial class OtherPolicyPaymentsStepTwoPage : ContentPage
{
    private readonly OtherPolicyPaymentsStepTwoViewModel _viewModel;
    private readonly IScrollFocusManager _scrollFocusManager;
    private readonly IDevToolsService _devToolsService;
    private readonly List<VisualElement> _elementsToFocus;

    private ScrollView MainScrollView;
    private EntryControl FullNameInput;
    private EntryControl ExpirationDateInput;
    private EntryControl AmountToPayInput;
    private EntryControl EmailInput;
    private EntryControl PhoneInput;

    public OtherPolicyPaymentsStepTwoPage(
        OtherPolicyPaymentsStepTwoViewModel viewModel,
        IStorageManager storageManager,
        IScrollFocusManager scrollFocusManager,
        IDevToolsService devToolsService)
    {
        InitializeComponent();

        BindingContext = _viewModel = viewModel;
        _storageManager = storageManager;

        _scrollFocusManager = scrollFocusManager;

        _devToolsService = devToolsService;

        // The entries are listed top to bottom, in the same order as the layout.
        _elementsToFocus = new List<VisualElement>
        {
            FullNameInput,
            ExpirationDateInput,
            AmountToPayInput,
            EmailInput,
            PhoneInput,
        };

        _scrollFocusManager.Initialize(MainScrollView, _elementsToFocus);

        _devToolsService.RegisterIgnoreTag(DevToolTags.Payments_OtherPolicyPayments_Process);
        _devToolsService.RegisterIgnoreTag(DevToolTags.Payments_OtherPolicyPayments_StepTwo);
    }

    private void InitializeComponent()
    {
        var styles = new OtherPolicyPaymentsStyles();

        Resources = new ResourceDictionary();
        Resources.MergedDictionaries.Add(styles);

        StyleId = "StepTwoPage";
        Style = (Style)FindStaticResource("BasePageProperties");
        HideSoftInputOnTapped = true;

        var titleView = new CustomTitleView();
        titleView.SetBinding(CustomTitleView.TitleProperty, Translate("Payments_OtherPolicyPayments_Title"));
        Shell.SetTitleView(this, titleView);

        var mainLayout = new StackLayout { Style = (Style)FindStaticResource("PrincipalStackLayout") };

        mainLayout.Children.Add(CreateLabel("GenericHeaderLabel", "Payments_OtherPolicyPayments_BeneficiaryInformation"));

        mainLayout.Children.Add(CreateLabel(
            "GenericLabel",
            "Payments_OtherPolicyPayments_Step2_MemberFullName",
            "Payments_OtherPolicyPayments_Step2_MemberFullName"));

        FullNameInput = new EntryControl
        {
            StyleId = "FullNameInput",
            Margin = new Thickness(0, 0, 0, 8),
        };
        FullNameInput.SetValue(EntryControl.EntryIsEnabledProperty, false);
        FullNameInput.SetBinding(EntryControl.EntryTextProperty, new Binding("MemberData.FullName", BindingMode.TwoWay));
        mainLayout.Children.Add(FullNameInput);

        mainLayout.Children.Add(CreateLabel(
            "GenericLabel",
            "Payments_OtherPolicyPayments_Step2_ExpirationDate",
            "Payments_OtherPolicyPayments_Step2_ExpirationDate"));

        ExpirationDateInput = new EntryControl
        {
            StyleId = "ExpirationDateInput",
            Margin = new Thickness(0, 0, 0, 8),
        };
        ExpirationDateInput.SetValue(EntryControl.EntryIsEnabledProperty, false);
        ExpirationDateInput.SetBinding(EntryControl.EntryTextProperty, new Binding("ExpirationDate", BindingMode.TwoWay));
        mainLayout.Children.Add(ExpirationDateInput);

        var amountLayout = new StackLayout { Style = (Style)FindStaticResource("BaseFieldLayout") };
        var amountLabel = CreateLabel("GenericLabel", "Payments_OtherPolicyPayments_Step2_AmountToPay");
        amountLabel.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
        amountLayout.Children.Add(amountLabel);
        amountLayout.Children.Add(CreateLabel("RequiredLabel", "Payments_OtherPolicyPayments_Step2_Required"));
        mainLayout.Children.Add(amountLayout);

        AmountToPayInput = new EntryControl
        {
            StyleId = "AmountToPayInput",
            FontFamily = "OpenSansBold",
            KeyboardType = Keyboard.Numeric,
            IsCurrencyEntry = true,
            EntryHorizontalTextAlignment = TextAlignment.End,
        };
        AmountToPayInput.SetBinding(EntryControl.ValueDecimalProperty, new Binding("AmountToPay", BindingMode.TwoWay));
        AmountToPayInput.UnfocusedEvent += AmountToPayInput_CompletedEvent;
        mainLayout.Children.Add(AmountToPayInput);

        mainLayout.Children.Add(CreateErrorLabel(
            "InvalidAmountToPayError",
            "IsInvalidAmountToPayVisible",
            "Payments_OtherPolicyPayments_Step2_InvalidAmounToPayError"));

        var balanceMessageSpan = new Span { Style = (Style)FindStaticResource("CurrentBalanceLabel") };
        balanceMessageSpan.SetBinding(Span.TextProperty, new Binding("AccountBalanceMessage"));

        var balanceNumberSpan = new Span
        {
            Style = (Style)FindStaticResource("CurrentBalanceLabel"),
            FontFamily = "OpenSansBold",
        };
        balanceNumberSpan.SetBinding(Span.TextProperty, new Binding("AccountBalanceNumberMessage"));

        var balanceLabel = new Label
        {
            HorizontalTextAlignment = TextAlignment.End,
            VerticalOptions = LayoutOptions.End,
            LineBreakMode = LineBreakMode.WordWrap,
            FormattedText = new FormattedString { Spans = { balanceMessageSpan, balanceNumberSpan } },
        };
        mainLayout.Children.Add(balanceLabel);

        mainLayout.Children.Add(CreateLabel("SecondHeaderLabel", "Payments_OtherPolicyPayments_Step2_BillNotification"));
        mainLayout.Children.Add(CreateLabel("DescriptionLabel", "Payments_OtherPolicyPayments_Step2_BillNotificationLegend"));

        var emailSpan = new Span { Style = (Style)FindStaticResource("GenericLabel") };
        emailSpan.SetBinding(Span.TextProperty, Translate("Payments_OtherPolicyPayments_Step2_Email"));

        var emailRequiredSpan = new Span { Style = (Style)FindStaticResource("RequiredLabel") };
        emailRequiredSpan.SetBinding(Span.TextProperty, Translate("OtherPolicePaymentStepOneRequiredLabel"));

        var emailLabel = new Label
        {
            FormattedText = new FormattedString { Spans = { emailSpan, emailRequiredSpan } },
        };
        emailLabel.SetBinding(Element.AutomationIdProperty, Translate("Payments_OtherPolicyPayments_Step2_EmailLabel"));
        mainLayout.Children.Add(emailLabel);

        EmailInput = new EntryControl
        {
            StyleId = "EmailInput",
            Margin = new Thickness(0, 0, 0, 8),
            KeyboardType = Keyboard.Email,
        };
        EmailInput.SetBinding(EntryControl.EntryTextProperty, new Binding("Email", BindingMode.TwoWay));
        EmailInput.SetBinding(EntryControl.EntryPlaceholderProperty, Translate("Payments_OtherPolicyPayments_Step2_EmailEntryPlaceholder"));
        EmailInput.UnfocusedEvent += EmailEntry_UnfocusedEvent;
        mainLayout.Children.Add(EmailInput);

        mainLayout.Children.Add(CreateErrorLabel(
            "InvalidEmailError",
            "IsInvalidEmailErrorVisible",
            "Payments_OtherPolicyPayments_Step2_InvalidEmailError"));

        mainLayout.Children.Add(CreateLabel(
            "GenericLabel",
            "Payments_OtherPolicyPayments_Step2_Phone",
            "Payments_OtherPolicyPayments_Step2_PhoneLabel"));

        PhoneInput = new EntryControl
        {
            StyleId = "PhoneInput",
            Margin = new Thickness(0, 0, 0, 8),
            KeyboardType = Keyboard.Numeric,
            Mask = PhoneMaskFormat,
        };
        PhoneInput.SetBinding(EntryControl.EntryTextProperty, new Binding("Phone", BindingMode.TwoWay));
        PhoneInput.SetBinding(EntryControl.EntryPlaceholderProperty, Translate("Payments_OtherPolicyPayments_Step2_PhoneEntryPlaceholder"));
        PhoneInput.UnfocusedEvent += PhoneEntry_UnfocusedEvent;
        mainLayout.Children.Add(PhoneInput);

        mainLayout.Children.Add(CreateErrorLabel(
            "InvalidPhoneError",
            "IsInvalidPhoneErrorVisible",
            "Payments_OtherPolicyPayments_Step2_InvalidPhoneError"));

        var buttonsGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
            },
            RowSpacing = 8,
            Style = (Style)FindStaticResource("ButtonsLayout"),
        };

        var payButton = new Button { Style = (Style)FindStaticResource("AcceptDisableButton") };
        payButton.SetBinding(Button.TextProperty, Translate("Payments_OtherPolicyPayments_Step2_PayButton"));
        payButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsPayButtonEnabled"));

        var payTrigger = new DataTrigger(typeof(Button))
        {
            Binding = new Binding("IsPayButtonEnabled"),
            Value = "true",
        };
        payTrigger.Setters.Add(new Setter { Property = Button.CommandProperty, Value = new Binding("PayCommand") });
        payButton.Triggers.Add(payTrigger);
        buttonsGrid.Children.Add(payButton);

        var cancelButton = new Button { Style = (Style)FindStaticResource("CancelButton") };
        Grid.SetRow(cancelButton, 1);
        cancelButton.SetBinding(Button.TextProperty, Translate("Payments_OtherPolicyPayments_Step2_CancelButton"));
        cancelButton.SetBinding(Button.CommandProperty, new Binding("CancelCommand"));
        buttonsGrid.Children.Add(cancelButton);

        mainLayout.Children.Add(buttonsGrid);

        MainScrollView = new ScrollView
        {
            StyleId = "MainScrollView",
            Content = mainLayout,
        };

        Content = MainScrollView;
    }

    private Label CreateLabel(string styleKey, string textKey, string automationIdKey = null)
    {
        var label = new Label { Style = (Style)FindStaticResource(styleKey) };
        label.SetBinding(Label.TextProperty, Translate(textKey));

        // The automation id is bound only when a key is given; otherwise it stays unset.
        if (automationIdKey != null)
            label.SetBinding(Element.AutomationIdProperty, Translate(automationIdKey));

        return label;
    }

    private Label CreateErrorLabel(string textPath, string visibilityPath, string automationIdKey)
    {
        var label = new Label { Style = (Style)FindStaticResource("InvalidFormLabel") };
        label.SetBinding(Label.TextProperty, new Binding(textPath));
        label.SetBinding(VisualElement.IsVisibleProperty, new Binding(visibilityPath));
        label.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
        label.SetBinding(Element.AutomationIdProperty, Translate(automationIdKey));
        return label;
    }

    /// <summary>
    /// Searches the page's own resources, including the merged payment styles, then the
    /// application's. It returns null if neither has the key, so a missing style leaves the view
    /// unstyled instead of throwing.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;

        return Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
    }

    /// <summary>
    /// Calls the translate markup extension directly, with no service provider, to get a binding
    /// for the key's text.
    /// </summary>
    private static BindingBase Translate(string key)
        => ((IMarkupExtension<BindingBase>)new TranslateExtension { Text = key }).ProvideValue(null);
}
