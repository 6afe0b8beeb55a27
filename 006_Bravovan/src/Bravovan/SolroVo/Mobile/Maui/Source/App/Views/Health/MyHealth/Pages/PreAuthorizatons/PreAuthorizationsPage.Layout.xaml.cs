/*
 * Builds the page's layout in code: a title view, then a grid bound to CurrentState that shows a
 * loading skeleton, an empty message or a list that asks for more items near its end.
 */
using CommunityToolkit.Maui.Layouts;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States;
using Bravovan.SolroVo.Mobile.Maui.Source.Views.Common;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons;

public partial class PreAuthorizationsPage : ContentPage
{
    public PreAuthorizationsPage()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        Resources = new ResourceDictionary();
        Resources.MergedDictionaries.Add(new PreAuthorizatonsStyles());
        Resources.MergedDictionaries.Add(new ResourceDictionary
        {
            { "InverseBoolConverter", new InverseBoolConverter() }
        });

        Style = (Style)FindStaticResource("BasePageProperties");

        var titleView = new CustomTitleView();
        titleView.SetBinding(CustomTitleView.TitleProperty, Translate("Preauthorizations_Preauthorizations_Title"));
        titleView.SetBinding(CustomTitleView.ShowBackButtonProperty, new Binding("IsBackButtonEnabled", BindingMode.OneWay));
        Shell.SetTitleView(this, titleView);

        var stateGrid = new Grid
        {
            VerticalOptions = LayoutOptions.Fill
        };
        stateGrid.SetBinding(StateContainer.CurrentStateProperty, new Binding("CurrentState"));

        var skeleton = new PreAuthorizationsSkeleton();
        StateView.SetStateKey(skeleton, "Loading");
        StateContainer.GetStateViews(stateGrid).Add(skeleton);

        var emptyState = new EmptyStateView
        {
            IsButtonVisible = false,
            IsMessageVisible = true,
            VerticalOptions = LayoutOptions.Center
        };
        StateView.SetStateKey(emptyState, "Empty");
        emptyState.SetBinding(EmptyStateView.TitleNameProperty, Translate("Preauthorizatoins_Preauthorizations_NoRecordsToDisplay"));
        emptyState.SetBinding(EmptyStateView.MessageProperty, Translate("Preauthorizatoins_Preauthorizations_NoRecordsDescription"));
        StateContainer.GetStateViews(stateGrid).Add(emptyState);

        var preAuthorizationsList = new CollectionView
        {
            RemainingItemsThreshold = 1,
            Margin = new Thickness(0, 20, 0, 0),
            ItemTemplate = new DataTemplate(LoadPreAuthorizationItemTemplate)
        };
        StateView.SetStateKey(preAuthorizationsList, "Success");
        preAuthorizationsList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("PreAuthorizations", BindingMode.TwoWay));
        preAuthorizationsList.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmpty", converter: (IValueConverter)FindStaticResource("InverseBoolConverter")));
        preAuthorizationsList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreItemsCommand"));
        StateContainer.GetStateViews(stateGrid).Add(preAuthorizationsList);

        Content = stateGrid;
    }

    private object FindStaticResource(string key)
    {
        // Page resources are searched before application resources; if neither has the key, it
        // returns null.
        if (Resources.TryGetValue(key, out var value))
            return value;

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;

        return null;
    }

    private static BindingBase Translate(string key)
    {
        // ProvideValue is called with a null service provider.
        return ((IMarkupExtension<BindingBase>)new TranslateExtension { Text = key }).ProvideValue(null);
    }
}
