/*
 * Turns a bound collection of tab items into one button per tab, laid out in equal grid columns.
 * Each button binds its text to the item's title and its boldness to the item's active flag, so
 * setting IsActive restyles it. A click marks its tab active and the rest inactive, then runs the
 * tab's command and tells the listener.
 */
using System.Collections;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu;

/// <summary>
/// A row of tabs built from <see cref="ItemsSource"/> (<see cref="TabMenuItem"/>s). Tapping a tab makes it
/// the only active one, runs its <see cref="TabMenuItem.OnTapCommand"/> and tells <see cref="SelectionChangedCommand"/>.
/// </summary>
public class TabMenuView : ContentView
{
    /// <summary>
    /// Only assigning a new collection rebuilds the row; adding to or removing from the same
    /// collection does not.
    /// </summary>
    public static readonly BindableProperty ItemsSourceProperty =
        BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(TabMenuView), null, propertyChanged: OnItemsSourceChanged);

    private readonly Grid _tabsLayout = new() { ColumnSpacing = 0 };

    public TabMenuView()
    {
        Content = _tabsLayout;
    }

    public IEnumerable ItemsSource
    {
        get => (IEnumerable)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public ITabSelectedChanged SelectionChangedCommand { get; set; }

    private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((TabMenuView)bindable).BuildTabs();
    }

    private void BuildTabs()
    {
        _tabsLayout.Children.Clear();
        _tabsLayout.ColumnDefinitions.Clear();

        // Items that are not TabMenuItem are skipped and a null source gives an empty row; clicks
        // work against this snapshot list.
        var tabs = ItemsSource?.OfType<TabMenuItem>().ToList() ?? new List<TabMenuItem>();
        for (var i = 0; i < tabs.Count; i++)
        {
            var tab = tabs[i];
            var button = new Button { BindingContext = tab };
            button.SetBinding(Button.TextProperty, nameof(TabMenuItem.Title));
            button.SetBinding(Button.FontAttributesProperty, new Binding(nameof(TabMenuItem.IsActive), converter: new ActiveToFontAttributesConverter()));
            // tab is declared inside the loop, so each handler keeps its own item.
            button.Clicked += (_, _) => SelectTab(tab, tabs);

            // Star columns share the width evenly: three tabs get a third each.
            _tabsLayout.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            _tabsLayout.Add(button, i, 0);
        }
    }

    private void SelectTab(TabMenuItem selected, List<TabMenuItem> tabs)
    {
        foreach (var tab in tabs)
        {
            // Compared by reference; only entries that are the clicked object become active.
            tab.IsActive = tab == selected;
        }

        if (selected.OnTapCommand?.CanExecute(null) == true)
        {
            selected.OnTapCommand.Execute(null);
        }

        SelectionChangedCommand?.SelectionChanged(selected);
    }

    /// <summary>The active tab's title is bold.</summary>
    private sealed class ActiveToFontAttributesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
            value is true ? FontAttributes.Bold : FontAttributes.None;

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
            value is FontAttributes.Bold;
    }
}
