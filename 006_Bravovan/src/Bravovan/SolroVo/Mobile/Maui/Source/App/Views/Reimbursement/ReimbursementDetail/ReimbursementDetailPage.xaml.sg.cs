/*
 * Builds the reimbursement detail page in code. InitializeComponent registers the page in its name
 * scope and merges converter, icon and style dictionaries into Resources. It then stacks styled
 * labels for the provider, member and file sections inside a scroll view. Every label helper
 * resolves its style through FindStaticResource, so Resources must be filled before any label is
 * created.
 */
#pragma warning disable
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.ReimbursementDetail;

using System;
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;
using Bravovan.SolroVo.Mobile.Maui.Source.Views.Common;

public partial class ReimbursementDetailPage : ContentPageBase
{
    private ReimbursementDetailPage ReimbursementDetail;

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("ReimbursementDetail")]
    private void InitializeComponent()
    {
        var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("ReimbursementDetail", this);
        if (StyleId is null)
            StyleId = "ReimbursementDetail";
        ReimbursementDetail = this;

        // Resources
        var resources = new ResourceDictionary();
        Resources = resources;
        var converterResources = new ResourceDictionary();
        converterResources.Add("InverseBoolConverter", new InverseBoolConverter());
        resources.MergedDictionaries.Add(converterResources);
        var iconResources = new ResourceDictionary();
        iconResources.Add("IconFileConverter", new IconFileConverter());
        resources.MergedDictionaries.Add(iconResources);
        var stylesResources = new ResourceDictionary();
        var stylesSource = new Uri("ReimbursementDetailStyles.xaml;assembly=Bravovan.SolroVo.Mobile.Maui", UriKind.RelativeOrAbsolute);
        stylesResources.SetAndCreateSource<global::__XamlGeneratedCode__.ReimbursementDetailStyles>(stylesSource);
        resources.MergedDictionaries.Add(stylesResources);

        this.SetAppTheme<object>(VisualElement.BackgroundColorProperty, FindStaticResource("White"), FindStaticResource("PageBackground_Dark"));
        SetValue(VisualElement.StyleProperty, FindStaticResource("BasePageProperties"));

        var titleView = new CustomTitleView();
        titleView.SetBinding(CustomTitleView.TitleProperty, new Binding("ServiceTypeTextResource"));
        SetValue(Shell.TitleViewProperty, titleView);

        var contentStack = new StackLayout { Padding = new Thickness(20, 35, 20, 20), Spacing = 15 };

        // Provider
        contentStack.Children.Add(CreateTranslatedLabel("ProviderHeaderLabel", "Reimbursement_Detail_Provider_Title"));
        contentStack.Children.Add(CreateTranslatedLabel("TitleLabel", "Reimbursement_Detail_Provider_Fullname"));
        contentStack.Children.Add(CreateBoundLabel("DescriptionLabel", new Binding("ProviderName")));
        contentStack.Children.Add(CreateTranslatedLabel("TitleLabel", "Reimbursement_Detail_Provider_Speciality"));
        contentStack.Children.Add(CreateBoundLabel("DescriptionLabel", new Binding("Speciality")));
        contentStack.Children.Add(CreateTranslatedLabel("TitleLabel", "Reimbursement_Detail_Provider_OfficeNumber"));
        contentStack.Children.Add(CreateBoundLabel("DescriptionLabel", new Binding("OfficeNumber", stringFormat: "{0:(###) ###-####}")));
        contentStack.Children.Add(CreateTranslatedLabel("TitleLabel", "Reimbursement_Detail_Provider_PhysicalAddress"));
        contentStack.Children.Add(CreateBoundLabel("DescriptionLabel", new Binding("PhysicalAddressProvider")));

        // Member information
        contentStack.Children.Add(CreateTranslatedLabel("ProviderHeaderLabel", "Reimbursement_Detail_Member_Information_Title"));

        var newPostalAddressTitle = CreateTranslatedLabel("TitleLabel", "Reimbursement_Detail_Member_Information_New_Postal_Address");
        newPostalAddressTitle.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleNewPostalAddress"));
        contentStack.Children.Add(newPostalAddressTitle);

        var postalAddressOne = CreateBoundLabel("DescriptionLabel", new Binding("PostalAddressOne"));
        postalAddressOne.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleNewPostalAddress"));
        contentStack.Children.Add(postalAddressOne);

        var postalAddressTwo = CreateBoundLabel("DescriptionLabel", new Binding("PostalAddressTwo"));
        postalAddressTwo.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleNewPostalAddress"));
        contentStack.Children.Add(postalAddressTwo);

        var postalEmailTitle = CreateTranslatedLabel("TitleLabel", "Reimbursement_Detail_Member_Information_Postal_Email");
        postalEmailTitle.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleNewPostalAddress"));
        contentStack.Children.Add(postalEmailTitle);

        contentStack.Children.Add(CreateBoundLabel("DescriptionLabel", new Binding("Email")));

        var postalAddressTitle = CreateLabel("TitleLabel");
        postalAddressTitle.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleNewPostalAddress", converter: (IValueConverter)FindStaticResource("InverseBoolConverter")));
        postalAddressTitle.SetBinding(Label.TextProperty, ProvideTranslation(postalAddressTitle, Label.TextProperty, "Reimbursement_Detail_Member_Information_Postal_Address"));
        contentStack.Children.Add(postalAddressTitle);

        contentStack.Children.Add(CreateBoundLabel("DescriptionLabel", new Binding("PostalAddressFull")));

        // Files
        var filesTitle = CreateLabel("ProviderHeaderLabel");
        filesTitle.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleFiles"));
        filesTitle.SetBinding(Label.TextProperty, ProvideTranslation(filesTitle, Label.TextProperty, "Reimbursement_Detail_Files_Title"));
        contentStack.Children.Add(filesTitle);

        var fileList = new CollectionView();
        fileList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ReimbursementFiles"));
        fileList.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleFiles"));
        fileList.ItemTemplate = LoadDataTemplate();
        contentStack.Children.Add(fileList);

        var rootGrid = new Grid();
        rootGrid.Children.Add(contentStack);
        Content = new ScrollView { Content = rootGrid };
    }

    private Label CreateLabel(string styleKey)
    {
        var label = new Label();
        label.SetValue(VisualElement.StyleProperty, FindStaticResource(styleKey));
        return label;
    }

    private Label CreateTranslatedLabel(string styleKey, string textKey)
    {
        var label = CreateLabel(styleKey);
        label.SetBinding(Label.TextProperty, ProvideTranslation(label, Label.TextProperty, textKey));
        return label;
    }

    private Label CreateBoundLabel(string styleKey, Binding textBinding)
    {
        var label = CreateLabel(styleKey);
        label.SetBinding(Label.TextProperty, textBinding);
        return label;
    }

    /// <summary>
    /// Wraps the label and property in a value-target provider so TranslateExtension knows which
    /// property it feeds, and returns its binding.
    /// </summary>
    private static BindingBase ProvideTranslation(BindableObject target, BindableProperty property, string textKey)
    {
        var serviceProvider = new XamlServiceProvider();
        serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(target, property));
        return ((IMarkupExtension<BindingBase>)new TranslateExtension { Text = textKey }).ProvideValue(serviceProvider);
    }

    /// <summary>
    /// Checks the page's Resources, then the application's, and throws if neither holds the key, so
    /// a misspelled style key fails while the page is being built.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
