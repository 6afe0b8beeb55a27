#if __ANDROID__
using EditText = Android.Widget.EditText;
using InputTypes = Android.Text.InputTypes;
#endif
using Microsoft.Maui.Controls.Xaml;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions;
using Bravovan.SolroVo.Mobile.Maui.Source.Views.Common;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementProviderInformation;

public partial class RemibursementProviderInformationPage : ContentPageBase
{
    #region Controls

    private Label FullNameLabel;
    private Label SpecialityNameLabel;
    private Label OfficeNumberLabel;
    private EntryControl OfficeNumberEntry;
    private Label PhysicalAddressLabel;
    private EntryControl OfficeAddressEntry;

    #endregion

    #region Layout

    private void InitializeComponent()
    {
        Resources = new ResourceDictionary();
        Resources.SetAndCreateSource<ReimbursementProviderInformationStyles>(
            new Uri("ReimbursementProviderInformationStyles.xaml;assembly=Bravovan.SolroVo.Mobile.Maui", UriKind.RelativeOrAbsolute));

        this.SetAppThemeColor(VisualElement.BackgroundColorProperty, GetResource("White") as Color, GetResource("PageBackground_Dark") as Color);
        Style = GetResource("BasePageProperties") as Style;

        var titleView = new CustomTitleView();
        titleView.SetBinding(CustomTitleView.TitleProperty, Translate("Reimbursement_Request_Title"));
        Shell.SetTitleView(this, titleView);

        var titleLabel = new Label { Style = GetResource("MainLabel") as Style };
        titleLabel.SetBinding(Label.TextProperty, Translate("Reimbursement_Request_Provider_Title"));

        FullNameLabel = CreateDescriptionLabel("Reimbursement_Request_Provider_Fullname");
        var fullNameEntry = CreateEntry("FullNameValue", "Reimbursement_Detail_Provider_Fullname_PlaceHolder");
        fullNameEntry.OnTextChanged += FullNameText_Changed;
        var fullNameField = CreateField(0, FullNameLabel, fullNameEntry, "AlertFullNameValue", "IsVisibleFullNameAlert");

        SpecialityNameLabel = CreateDescriptionLabel("Reimbursement_Request_Provider_Speciality");
        var specialityEntry = CreateEntry("SpecialityValue", "Reimbursement_Detail_Provider_Speciality_PlaceHolder");
        specialityEntry.OnTextChanged += SpecialityText_Changed;
        var specialityField = CreateField(1, SpecialityNameLabel, specialityEntry, "AlertSpecialityValue", "IsVisibleSpecialityAlert");

        OfficeNumberLabel = CreateDescriptionLabel("Reimbursement_Request_Provider_OfficeNumber");
        OfficeNumberEntry = CreateEntry("OfficeNumberValue", "Reimbursement_Detail_Provider_OfficeNumber_PlaceHolder");
        OfficeNumberEntry.KeyboardType = Keyboard.Numeric;
        OfficeNumberEntry.Mask = PhoneMaskFormat;
        OfficeNumberEntry.OnTextChanged += OfficeNumberText_Changed;
        var officeNumberField = CreateField(2, OfficeNumberLabel, OfficeNumberEntry, "AlertOfficeNumberValue", "IsVisibleInvalidOfficeNumberAlert");

        PhysicalAddressLabel = CreateDescriptionLabel("Reimbursement_Request_Provider_PhysicalAddress");
        OfficeAddressEntry = CreateEntry("PhysicalAddressValue", "Reimbursement_Detail_Provider_PhysicalAddress_PlaceHolder");
        OfficeAddressEntry.OnTextChanged += EntryControl_OnTextChanged;
        var physicalAddressField = CreateField(3, PhysicalAddressLabel, OfficeAddressEntry, "AlertPhysicalAddressValue", "IsVisibleAddressAlert");

        var fieldsGrid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)),
            RowSpacing = 8
        };
        Grid.SetRow(fieldsGrid, 1);
        fieldsGrid.Children.Add(fullNameField);
        fieldsGrid.Children.Add(specialityField);
        fieldsGrid.Children.Add(officeNumberField);
        fieldsGrid.Children.Add(physicalAddressField);

        var formGrid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)),
            RowSpacing = 16
        };
        formGrid.Children.Add(titleLabel);
        formGrid.Children.Add(fieldsGrid);

        var scrollView = new ScrollView { Content = formGrid };
        Grid.SetRow(scrollView, 0);

        var continueButton = new Button { Style = GetResource("DisabledContinueButton") as Style };
        continueButton.SetBinding(Button.TextProperty, Translate("Reimbursement_Request_ContinueButton"));
        continueButton.SetBinding(Button.CommandProperty, new Binding("ContinueCommand"));
        continueButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsContinueEnabled"));
        continueButton.SetBinding(SemanticProperties.DescriptionProperty, Translate("CancelPolicy_RequestButton_Title"));

        var cancelButton = new Button { Style = GetResource("CancelButton") as Style };
        Grid.SetRow(cancelButton, 1);
        cancelButton.SetBinding(Button.TextProperty, Translate("Reimbursement_Request_CancelButton"));
        cancelButton.SetBinding(Button.CommandProperty, new Binding("CancelCommand"));

        var buttonsGrid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)),
            RowSpacing = 8
        };
        Grid.SetRow(buttonsGrid, 1);
        buttonsGrid.Children.Add(continueButton);
        buttonsGrid.Children.Add(cancelButton);

        var rootGrid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto)),
            Padding = new Thickness(20, 35, 20, 20)
        };
        rootGrid.Children.Add(scrollView);
        rootGrid.Children.Add(buttonsGrid);

        Content = rootGrid;
    }

    private StackLayout CreateField(int row, Label descriptionLabel, EntryControl entry, string alertTextPath, string alertVisiblePath)
    {
        var header = new StackLayout { Style = GetResource("BaseFieldLayout") as Style };
        header.Children.Add(descriptionLabel);
        header.Children.Add(new Label { Style = GetResource("RequiredLabel") as Style });

        var alertLabel = new Label { Style = GetResource("InvalidFormLabel") as Style };
        alertLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(alertVisiblePath));
        alertLabel.SetBinding(Label.TextProperty, new Binding(alertTextPath));

        var field = new StackLayout { Spacing = 2 };
        Grid.SetRow(field, row);
        field.Children.Add(header);
        field.Children.Add(entry);
        field.Children.Add(alertLabel);
        return field;
    }

    private Label CreateDescriptionLabel(string textKey)
    {
        var label = new Label { Style = GetResource("LabelEntryDescription") as Style };
        label.SetBinding(Label.TextProperty, Translate(textKey));
        return label;
    }

    private static EntryControl CreateEntry(string valuePath, string placeholderKey)
    {
        var entry = new EntryControl();
        entry.SetBinding(EntryControl.EntryTextProperty, new Binding(valuePath, BindingMode.TwoWay));
        entry.SetBinding(EntryControl.EntryPlaceholderProperty, Translate(placeholderKey));
        return entry;
    }

    private object GetResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        if (Application.Current?.Resources.TryGetValue(key, out value) == true)
        {
            return value;
        }

        return null;
    }

    private static BindingBase Translate(string key)
    {
        IMarkupExtension<BindingBase> extension = new TranslateExtension { Text = key };
        return extension.ProvideValue(null);
    }

    #endregion

    #region UIEvents

    private void OnCharChanged(object sender, EventArgs e)
    {
#if __ANDROID__
        if (OfficeNumberEntry.Handler?.PlatformView is EditText entry)
        {
            entry.InputType = InputTypes.TextFlagNoSuggestions | InputTypes.NumberFlagSigned | InputTypes.NumberFlagDecimal;
        }
#endif
    }

    #endregion

}
