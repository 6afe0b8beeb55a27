/*
 * A segmented tab menu built on a XAML grid named MainLayout, with bindable properties for its
 * items, colours and height. Assigning TabMenuItems runs OnTabMenuItemsChanged, which rebuilds the
 * grid's columns as equal star widths, one per item, and rounds the outer corners of the first and
 * last Border children. Tapping a Border clears IsActive on every item, sets it on the item bound
 * to that Border, raises OnTappedMenuItem and then re-notifies TabMenuItems. The colour and height
 * properties have no change callbacks here and only store values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Behaviors;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public partial class TabMenuControl : ContentView
{
    /// <summary>
    /// The callback runs when a different list is assigned; adding to or removing from the same
    /// list instance does not trigger it.
    /// </summary>
    public static readonly BindableProperty TabMenuItemsProperty =
    BindableProperty.Create(nameof(TabMenuItems), typeof(List<TabMenuItem>), typeof(TabMenuControl), null, propertyChanged: OnTabMenuItemsChanged);

    public static readonly BindableProperty TabMenuBackgroundColorProperty =
    BindableProperty.Create(nameof(TabMenuBackgroundColor), typeof(Color), typeof(TabMenuControl), Colors.Transparent);

    /// <summary>
    /// This default is looked up once, under the resource key "ShellBackground", when the type
    /// initialises; if no application exists yet, the default is null.
    /// </summary>
    public static readonly BindableProperty TabMenuInsideBackgroundColorProperty =
    BindableProperty.Create(nameof(TabMenuInsideBackgroundColor), typeof(Color), typeof(TabMenuControl), Application.Current?.Resources.GetResource<Color>("ShellBackground"));

    public static readonly BindableProperty TabMenuBorderColorProperty =
    BindableProperty.Create(nameof(TabMenuBorderColor), typeof(Color), typeof(TabMenuControl), Colors.White);

    public static readonly BindableProperty TabMenuHeightRequestProperty =
    BindableProperty.Create(nameof(TabMenuHeightRequest), typeof(int), typeof(TabMenuControl), 40);

    public static readonly BindableProperty SelectedBackgroundColorProperty =
    BindableProperty.Create(nameof(SelectedBackgroundColor), typeof(Color), typeof(TabMenuControl), Colors.Blue);

    public static readonly BindableProperty UnselectedBackgroundColorProperty =
    BindableProperty.Create(nameof(UnselectedBackgroundColor), typeof(Color), typeof(TabMenuControl), Colors.White);

    public static readonly BindableProperty SelectedTextColorProperty =
    BindableProperty.Create(nameof(SelectedTextColor), typeof(Color), typeof(TabMenuControl), Colors.White);

    public static readonly BindableProperty UnselectedTextColorProperty =
    BindableProperty.Create(nameof(UnselectedTextColor), typeof(Color), typeof(TabMenuControl), Colors.Black);

    public static readonly BindableProperty StrokeColorProperty =
    BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(TabMenuControl), Colors.White);

    /// <summary>
    /// The sender passed to handlers is the tapped TabMenuItem, not this control.
    /// </summary>
    public event EventHandler<EventArgs> OnTappedMenuItem;

    public List<TabMenuItem> TabMenuItems
    {
        get => (List<TabMenuItem>)GetValue(TabMenuItemsProperty);
        set => SetValue(TabMenuItemsProperty, value);
    }
    public Color TabMenuBackgroundColor
    {
        get => (Color)GetValue(TabMenuBackgroundColorProperty);
        set => SetValue(TabMenuBackgroundColorProperty, value);
    }
    public Color TabMenuInsideBackgroundColor
    {
        get => (Color)GetValue(TabMenuInsideBackgroundColorProperty);
        set => SetValue(TabMenuInsideBackgroundColorProperty, value);
    }
    public Color TabMenuBorderColor
    {
        get => (Color)GetValue(TabMenuBorderColorProperty);
        set => SetValue(TabMenuBorderColorProperty, value);
    }
    public int TabMenuHeightRequest
    {
        get => (int)GetValue(TabMenuHeightRequestProperty);
        set => SetValue(TabMenuHeightRequestProperty, value);
    }
    public Color SelectedBackgroundColor
    {
        get => (Color)GetValue(SelectedBackgroundColorProperty);
        set => SetValue(SelectedBackgroundColorProperty, value);
    }
    public Color UnselectedBackgroundColor
    {
        get => (Color)GetValue(UnselectedBackgroundColorProperty);
        set => SetValue(UnselectedBackgroundColorProperty, value);
    }
    public Color SelectedTextColor
    {
        get => (Color)GetValue(SelectedTextColorProperty);
        set => SetValue(SelectedTextColorProperty, value);
    }
    public Color UnselectedTextColor
    {
        get => (Color)GetValue(UnselectedTextColorProperty);
        set => SetValue(UnselectedTextColorProperty, value);
    }
    public Color StrokeColor
    {
        get => (Color)GetValue(StrokeColorProperty);
        set => SetValue(StrokeColorProperty, value);
    }

    public TabMenuControl()
    {
        // Creates MainLayout and the other XAML elements that OnTabMenuItemsChanged and the tap
        // handler depend on.
        InitializeComponent();
    }

    private static void OnTabMenuItemsChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var mainMenu = (TabMenuControl)bindable;
        // A null list counts as zero items, so the grid ends up with no column definitions.
        var menuItems = mainMenu.TabMenuItems?.Count ?? 0;

        // Clearing first keeps repeated assignments from piling up columns; for example, assigning
        // three items after five leaves three columns, each taking one third of the width.
        mainMenu.MainLayout.ColumnDefinitions.Clear();

        for(var i = 0; i < menuItems; i++)
        {
            var item = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }; ;
            mainMenu.MainLayout.ColumnDefinitions.Add(item);
        }

        // Corner shapes come from the grid's current children, which need not match the number of
        // items in the new list.
        foreach (var element in mainMenu.MainLayout.Children)
        {
            if(element is Border)
            {
                // A lone Border is both first and last; this branch is taken first, so it gets
                // only its top-left and bottom-left corners rounded, because CornerRadius(6,0,6,0)
                // sets top-left and bottom-left while (0,6,0,6) sets top-right and bottom-right.
                if(element.Equals(mainMenu.MainLayout.Children.First()))
                {
                    ((Border)element).StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = new CornerRadius(6,0,6,0) };
                }
                else if (element.Equals(mainMenu.MainLayout.Children.Last()))
                {
                    ((Border)element).StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = new CornerRadius(0, 6, 0, 6) };
                }
                else
                {
                    ((Border)element).StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 0 };
                }

                
            }
        }
    }

    private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
    {
        // Clearing every item first keeps at most one item active after the tap.
        foreach (var tabMenuItem in TabMenuItems)
        {
            // Change all to not active.
            tabMenuItem.IsActive = false;
        }

        if (sender is Border border)
        {
            // The Border's binding context is taken to be the TabMenuItem it displays.
            var item = (TabMenuItem)border.BindingContext;

            // we're changing active to the clicked one.
            item.IsActive = true;
            OnTappedMenuItem?.Invoke(item, e);
        }

        // This notifies bindings on TabMenuItems so templates can re-read IsActive; it does not
        // rerun OnTabMenuItemsChanged, which fires only when a new value is set.
        OnPropertyChanged(nameof(TabMenuItems));
    }
}
