/*
 * Builds the reimbursements page's whole visual tree in code and sets it as the page content.
 * Names are registered and the style and converter dictionaries are merged before anything else,
 * because every style, color and converter is then read through LookupPageResource. Controls bind
 * by path to the view model on the page's BindingContext, and every translated text comes from
 * TranslateText as a binding. Below the title view, a two-row grid holds the dependents bar, the
 * filter button and a state container, with a create-request button underneath; the state
 * container shows a skeleton, an empty view or the list, chosen by CurrentState.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Maui.Layouts;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements;

public partial class ReimbursementsPage : global::Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base.ContentPageBase
{
    /// <summary>
    /// Dependents control that InitializeComponentFromCode creates, registers as "DependentsBar"
    /// and stores here; the MemberNotNull attribute declares this field non-null after that call.
    /// </summary>
    private global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Dependents.Dependents DependentsBar;

    // Code-built variant of the page's UI, kept under another name beside ReimbursementsPage.xaml's
    // generated InitializeComponent; the page's constructor with its view model calls this one.
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("ReimbursementPage")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("DependentsBar")]
    private void InitializeComponentFromCode()
    {
        // Reuses the name scope already attached to the page and creates one only when none
        // exists. The same object is then attached to the page and handed to the row template
        // loader.
        var nameScope = (NameScope)(NameScope.GetNameScope(this) ?? new NameScope());
        NameScope.SetNameScope(this, nameScope);
        ((INameScope)nameScope).RegisterName("ReimbursementPage", this);
        // StyleId takes the registered name only when nothing set it earlier, so an existing value
        // is kept; the dependents bar follows the same rule below.
        if (StyleId == null)
        {
            StyleId = "ReimbursementPage";
        }

        var dependentsBar = new global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Dependents.Dependents();
        ((INameScope)nameScope).RegisterName("DependentsBar", dependentsBar);
        if (dependentsBar.StyleId == null)
        {
            dependentsBar.StyleId = "DependentsBar";
        }

        ReimbursementPage = this;
        DependentsBar = dependentsBar;

        // Page resources
        var pageResources = new ResourceDictionary();
        // Resources is replaced before any lookup because LookupPageResource reads it first. The
        // styles and converters are merged in rather than added as keys, and TryGetValue also
        // searches merged dictionaries.
        Resources = pageResources;
        var stylesDictionary = new ResourceDictionary();
        // The Uri names the styles XAML inside the app assembly; SetAndCreateSource creates a
        // ReimbursementsStyles instance from its type argument and records the Uri as the
        // dictionary's Source.
        var stylesSource = new Uri("ReimbursementsStyles.xaml;assembly=Bravovan.SolroVo.Mobile.Maui", UriKind.RelativeOrAbsolute);
        stylesDictionary.SetAndCreateSource<global::__XamlGeneratedCode__.ReimbursementsStyles>(stylesSource);
        pageResources.MergedDictionaries.Add(stylesDictionary);
        var converterDictionary = new ResourceDictionary();
        // Registered under the key that the filter button's IsEnabled binding looks up, so it must
        // be merged before that lookup, which would otherwise throw KeyNotFoundException.
        converterDictionary.Add("InverseBoolConverter", new global::Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters.InverseBoolConverter());
        pageResources.MergedDictionaries.Add(converterDictionary);

        // Page appearance
        this.SetAppTheme<object>(VisualElement.BackgroundColorProperty, LookupPageResource("White"), LookupPageResource("PageBackground_Dark"));
        // The "BasePageProperties" style is applied through StyleProperty; a missing key here, as
        // for the themed background just before, throws from LookupPageResource.
        SetValue(VisualElement.StyleProperty, LookupPageResource("BasePageProperties"));

        // Title view
        var titleView = new global::Bravovan.SolroVo.Mobile.Maui.Source.Views.Common.CustomTitleView();
        // The title is a translation binding rather than a fixed string, and the back button is
        // turned off; the right-hand icon runs the view model's GoToReimbursementHelpCommand
        // through a plain path binding.
        titleView.SetBinding(global::Bravovan.SolroVo.Mobile.Maui.Source.Views.Common.CustomTitleView.TitleProperty, TranslateText("Reimbursement_Reimbursement_Title"));
        titleView.SetValue(global::Bravovan.SolroVo.Mobile.Maui.Source.Views.Common.CustomTitleView.ShowBackButtonProperty, false);
        titleView.SetValue(global::Bravovan.SolroVo.Mobile.Maui.Source.Views.Common.CustomTitleView.RightIconSourceProperty, "help_icon.png");
        titleView.SetBinding(global::Bravovan.SolroVo.Mobile.Maui.Source.Views.Common.CustomTitleView.RightCommandProperty, new Binding("GoToReimbursementHelpCommand"));
        SetValue(Shell.TitleViewProperty, titleView);

        // Root layout
        var rootGrid = new Grid();
        // Row 0 takes all remaining height for the content grid, and row 1 sizes to the
        // create-request button placed there below.
        rootGrid.RowDefinitions = new RowDefinitionCollection(
            new RowDefinition(GridLength.Star),
            new RowDefinition(GridLength.Auto));
        rootGrid.VerticalOptions = LayoutOptions.Fill;
        rootGrid.RowSpacing = 0d;

        var contentGrid = new Grid();
        // Three rows: the dependents bar in row 0 (the default, since it gets no Grid.Row), the
        // filter button in row 1 and the state container in row 2, which takes the leftover
        // height.
        contentGrid.RowDefinitions = new RowDefinitionCollection(
            new RowDefinition(GridLength.Auto),
            new RowDefinition(GridLength.Auto),
            new RowDefinition(GridLength.Star));

        // Dependents bar
        var dependentsLayout = new StackLayout();
        // The wrapper carries the themed background and the visibility binding, so hiding it
        // through DependentListIsVisible also hides the bar inside it.
        dependentsLayout.SetAppTheme<object>(VisualElement.BackgroundColorProperty, LookupPageResource("StackLayout2"), LookupPageResource("Primary600_Dark"));
        dependentsLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("DependentListIsVisible"));
        // MembersList flows one way from the view model into the bar, and the bar's selection
        // command is the view model's SelectedDependentCommand.
        dependentsBar.SetBinding(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Dependents.Dependents.DependentsListProperty, new Binding("MembersList", BindingMode.OneWay));
        dependentsBar.SetBinding(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Dependents.Dependents.SelectedDependentCommandProperty, new Binding("SelectedDependentCommand"));
        dependentsLayout.Children.Add(dependentsBar);
        contentGrid.Children.Add(dependentsLayout);

        // Filter button
        var filterButton = new Button();
        filterButton.SetBinding(Button.TextProperty, TranslateText("General_FilterButton_Title"));
        filterButton.SetValue(VisualElement.StyleProperty, LookupPageResource("FilterButton"));
        filterButton.SetBinding(Button.CommandProperty, new Binding("FilterBtnTappedCommand"));
        // The fixed string "FilterService" is passed to FilterBtnTappedCommand as its parameter on
        // every tap.
        filterButton.CommandParameter = "FilterService";
        // InverseBoolConverter flips IsProcessing, so the button is disabled while the view model
        // reports processing and enabled otherwise; the cast assumes the stored resource
        // implements IValueConverter.
        filterButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsProcessing", converter: (IValueConverter)LookupPageResource("InverseBoolConverter")));
        Grid.SetRow(filterButton, 1);
        contentGrid.Children.Add(filterButton);

        // State container
        var stateGrid = new Grid();
        Grid.SetRow(stateGrid, 2);
        // CurrentState from the view model is matched against each state view's key: "Loading"
        // shows the skeleton, "Empty" the empty view and "Success" the list.
        stateGrid.SetBinding(StateContainer.CurrentStateProperty, new Binding("CurrentState"));

        var skeleton = new ReimbursementsSkeleton();
        StateView.SetStateKey(skeleton, "Loading");
        StateContainer.GetStateViews(stateGrid).Add(skeleton);

        var emptyStateView = new global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States.EmptyStateView();
        StateView.SetStateKey(emptyStateView, "Empty");
        emptyStateView.SetBinding(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States.EmptyStateView.TitleNameProperty, TranslateText("Reimbursement_Reimbursement_Empty_State_Title"));
        emptyStateView.SetBinding(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States.EmptyStateView.MessageProperty, TranslateText("Reimbursement_Reimbursement_Empty_State_Description"));
        emptyStateView.SetBinding(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States.EmptyStateView.ButtonTitleProperty, TranslateText("Reimbursement_Reimbursement_Create_Now_Button"));
        // The source is the page and the path starts at BindingContext, so the command is read
        // from the page's view model rather than from the empty view's own BindingContext.
        emptyStateView.SetBinding(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States.EmptyStateView.ActionButtonCommandProperty, new Binding("BindingContext.CreateReimbursementCommand", source: this));
        emptyStateView.SetValue(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States.EmptyStateView.IsMessageVisibleProperty, true);
        emptyStateView.SetValue(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States.EmptyStateView.IsButtonVisibleProperty, true);
        emptyStateView.VerticalOptions = LayoutOptions.Start;
        StateContainer.GetStateViews(stateGrid).Add(emptyStateView);

        var reimbursementsList = new CollectionView();
        StateView.SetStateKey(reimbursementsList, "Success");
        reimbursementsList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ReimbursementsCollection"));
        // With a threshold of 1, LoadMoreItemsCommand runs once scrolling leaves only one item not
        // yet shown, so the next items are requested just before the end is reached.
        reimbursementsList.RemainingItemsThreshold = 1;
        reimbursementsList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreItemsCommand"));
        reimbursementsList.VerticalOptions = LayoutOptions.Fill;

        var itemTemplate = new DataTemplate();
        var itemTemplateLoader = new ReimbursementsPage.YearGroupTemplate();
        // Every scope field on the loader points to the page's single name scope, so whichever of
        // them the loader reads is the page's scope.
        itemTemplateLoader._scope0 = nameScope;
        itemTemplateLoader._scope1 = nameScope;
        itemTemplateLoader._scope2 = nameScope;
        itemTemplateLoader._scope3 = nameScope;
        itemTemplateLoader._scope4 = nameScope;
        itemTemplateLoader._scope5 = nameScope;
        itemTemplateLoader._scope6 = nameScope;
        itemTemplateLoader._scope7 = nameScope;
        itemTemplateLoader._scope8 = nameScope;
        itemTemplateLoader._scope9 = nameScope;
        itemTemplateLoader._scope10 = nameScope;
        itemTemplateLoader._scope11 = nameScope;
        itemTemplateLoader._scope12 = nameScope;
        itemTemplateLoader._scope13 = nameScope;
        itemTemplateLoader._scope14 = nameScope;
        itemTemplateLoader._scope15 = nameScope;
        itemTemplateLoader._scope16 = nameScope;
        itemTemplateLoader._scope17 = nameScope;
        itemTemplateLoader._scope18 = nameScope;
        itemTemplateLoader._scope19 = nameScope;
        itemTemplateLoader._scope20 = nameScope;
        itemTemplateLoader._scope21 = nameScope;
        itemTemplateLoader._scope22 = nameScope;
        itemTemplateLoader._scope23 = nameScope;
        itemTemplateLoader._scope24 = nameScope;
        itemTemplateLoader._scope25 = nameScope;
        itemTemplateLoader._scope26 = nameScope;
        itemTemplateLoader._scope27 = nameScope;
        itemTemplateLoader._scope28 = nameScope;
        itemTemplateLoader._scope29 = nameScope;
        itemTemplateLoader._scope30 = nameScope;
        itemTemplateLoader._scope31 = nameScope;
        itemTemplateLoader._scope32 = nameScope;
        itemTemplateLoader._scope33 = nameScope;
        itemTemplateLoader._scope34 = nameScope;
        itemTemplateLoader._scope35 = nameScope;
        itemTemplateLoader._scope36 = nameScope;
        itemTemplateLoader._scope37 = nameScope;
        itemTemplateLoader._scope38 = nameScope;
        itemTemplateLoader._scope39 = nameScope;
        itemTemplateLoader._scope40 = nameScope;
        itemTemplateLoader._scope41 = nameScope;
        itemTemplateLoader._scope42 = nameScope;
        itemTemplateLoader._scope43 = nameScope;
        itemTemplateLoader._scope44 = nameScope;
        itemTemplateLoader._scope45 = nameScope;
        itemTemplateLoader._scope46 = nameScope;
        itemTemplateLoader._scope47 = nameScope;
        itemTemplateLoader._scope48 = nameScope;
        itemTemplateLoader._scope49 = nameScope;
        itemTemplateLoader._scope50 = nameScope;
        itemTemplateLoader._scope51 = nameScope;
        itemTemplateLoader._scope52 = nameScope;
        itemTemplateLoader._scope53 = nameScope;
        itemTemplateLoader._scope54 = nameScope;
        itemTemplateLoader._scope55 = nameScope;
        itemTemplateLoader._scope56 = nameScope;
        itemTemplateLoader._scope57 = nameScope;
        itemTemplateLoader._scope58 = nameScope;
        itemTemplateLoader._scope59 = nameScope;
        itemTemplateLoader._scope60 = nameScope;
        itemTemplateLoader._scope61 = nameScope;
        itemTemplateLoader._scope62 = nameScope;
        itemTemplateLoader._scope63 = nameScope;
        itemTemplateLoader._scope64 = nameScope;
        itemTemplateLoader._scope65 = nameScope;
        itemTemplateLoader._scope66 = nameScope;
        itemTemplateLoader._scope67 = nameScope;
        itemTemplateLoader._scope68 = nameScope;
        itemTemplateLoader._scope69 = nameScope;
        itemTemplateLoader._scope70 = nameScope;
        itemTemplateLoader._scope71 = nameScope;
        itemTemplateLoader._scope72 = nameScope;
        itemTemplateLoader._scope73 = nameScope;
        itemTemplateLoader._scope74 = nameScope;
        itemTemplateLoader._scope75 = nameScope;
        itemTemplateLoader._scope76 = nameScope;
        itemTemplateLoader._scope77 = nameScope;
        itemTemplateLoader._scope78 = nameScope;
        itemTemplateLoader._scope79 = nameScope;
        itemTemplateLoader._scope80 = nameScope;
        itemTemplateLoader._scope81 = nameScope;
        itemTemplateLoader._scope82 = nameScope;
        itemTemplateLoader._scope83 = nameScope;
        itemTemplateLoader._scope84 = nameScope;
        itemTemplateLoader._scope85 = nameScope;
        itemTemplateLoader._scope86 = nameScope;
        itemTemplateLoader._scope87 = nameScope;
        itemTemplateLoader._scope88 = nameScope;
        itemTemplateLoader._scope89 = nameScope;
        itemTemplateLoader._scope90 = nameScope;
        itemTemplateLoader._scope91 = nameScope;
        itemTemplateLoader._scope92 = nameScope;
        itemTemplateLoader._scope93 = nameScope;
        itemTemplateLoader._scope94 = nameScope;
        itemTemplateLoader._scope95 = nameScope;
        itemTemplateLoader._scope96 = nameScope;
        itemTemplateLoader._scope97 = nameScope;
        itemTemplateLoader._scope98 = nameScope;
        itemTemplateLoader._scope99 = nameScope;
        // Ancestor chain from the template itself out to the page, innermost first, matching the
        // nesting built above.
        itemTemplateLoader.parentValues = new object[]
        {
            itemTemplate,
            reimbursementsList,
            stateGrid,
            contentGrid,
            rootGrid,
            this
        };
        itemTemplateLoader.root = this;
        // LoadTemplate is called each time the list needs a row, so the loader's scopes,
        // parentValues and root must all be set before this delegate is handed over.
        itemTemplate.LoadTemplate = new Func<object>(itemTemplateLoader.LoadDataTemplate);
        reimbursementsList.ItemTemplate = itemTemplate;
        StateContainer.GetStateViews(stateGrid).Add(reimbursementsList);

        contentGrid.Children.Add(stateGrid);
        rootGrid.Children.Add(contentGrid);

        // Create request button
        var createRequestButton = new Button();
        createRequestButton.SetValue(VisualElement.StyleProperty, LookupPageResource("CreateRequestButton"));
        // Placed in row 1 of the root grid, under the content. Its visibility follows
        // IsVisibleButton, and it runs the same CreateReimbursementCommand as the empty view's
        // button.
        Grid.SetRow(createRequestButton, 1);
        createRequestButton.SetBinding(Button.TextProperty, TranslateText("Reimbursement_Reimbursement_CreateReimbursement"));
        createRequestButton.SetBinding(Button.CommandProperty, new Binding("CreateReimbursementCommand"));
        createRequestButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleButton"));
        rootGrid.Children.Add(createRequestButton);

        Content = rootGrid;
    }

    /// <summary>
    /// Resolves a static resource by key, looking first in the page's Resources and its merged
    /// dictionaries, then in the application's resources when an application exists. For example,
    /// "InverseBoolConverter" is found in the page's converter dictionary and the application is
    /// never consulted. An absent key throws KeyNotFoundException naming the key.
    /// </summary>
    private object LookupPageResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }
        // Application.Current can be null; the check lets the lookup fall through to the exception
        // instead of failing on a null reference.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }

    /// <summary>
    /// Turns a translation key into a binding: a new TranslateExtension receives the key as Text
    /// and is asked for its BindingBase with a new XamlServiceProvider. Each call returns a
    /// separate binding for one SetBinding.
    /// </summary>
    private static BindingBase TranslateText(string key)
    {
        var translate = new global::Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions.TranslateExtension();
        translate.Text = key;
        return ((IMarkupExtension<BindingBase>)translate).ProvideValue(new XamlServiceProvider());
    }
}
