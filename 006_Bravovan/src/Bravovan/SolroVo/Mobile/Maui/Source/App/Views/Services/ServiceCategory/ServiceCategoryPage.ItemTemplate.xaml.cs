/*
 * Builds in code the row template for the service category page's claim list, looking up every
 * style and converter by key through FindResource. Each row is a two-row grid: a tappable item
 * grid with date, provider, specialty or category text and an arrow, above a separator line. A tap
 * runs the page view model's ServiceOpenedCommand, reached through the collection view, with the
 * row's item as the parameter.
 */
using System.Diagnostics;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ServiceCategory;

public partial class ServiceCategoryPage : ContentPage
{
    #region Fields

    #endregion

    #region Properties

    /// <summary>
    /// Null whenever BindingContext is not a ServiceCategoryViewModel.
    /// </summary>
    ServiceCategoryViewModel? ViewModel => BindingContext as ServiceCategoryViewModel;

    #endregion

    #region Interaction Methods

    #endregion

    #region Helper Methods

    /// <summary>
    /// The factory runs once per row, so every row gets its own controls; the outer grid's second
    /// row is one unit tall and holds the separator.
    /// </summary>
    DataTemplate CreateClaimItemTemplate() => new(() =>
    {
        var rootGrid = new Grid
        {
            RowSpacing = 2,
            RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(new GridLength(1)) }
        };

        // Three Auto rows hold the date, provider and specialty text; a Star column takes the text
        // and a 40-unit column the arrow.
        var itemGrid = new Grid
        {
            Style = FindResource("ClaimGridItemDataTemplate") as Style,
            RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) },
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(new GridLength(40)) }
        };

        var tapGesture = new TapGestureRecognizer();
        // A row's own BindingContext is its claim item, so the command is read from
        // CategoryListCollectionView's BindingContext, and the "." path sends the whole item as
        // the parameter.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ServiceOpenedCommand", source: CategoryListCollectionView));
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        itemGrid.GestureRecognizers.Add(tapGesture);

        var dateLabel = new Label { Style = FindResource("ClaimLabelDateItemDataTemplate") as Style };
        dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:MM/dd/yyyy}"));
        itemGrid.Children.Add(dateLabel);

        var providerLabel = new Label { Style = FindResource("ClaimLabelProviderItemDataTemplate") as Style };
        providerLabel.SetBinding(Label.TextProperty, new Binding("ProviderName"));
        Grid.SetRow(providerLabel, 1);
        itemGrid.Children.Add(providerLabel);

        var categorySpan = new Span();
        categorySpan.SetBinding(Span.TextProperty, new Binding("CategoryService"));
        var specialtySpan = new Span();
        specialtySpan.SetBinding(Span.TextProperty, new Binding("SpecialtyName"));

        // Row 2 holds two labels spanning both columns, and HasSpecialty picks one: true shows
        // "category - specialty" from the three spans, false shows the category alone through
        // InverseBoolConverter. If that converter key is missing, FindResource yields null and the
        // second binding uses HasSpecialty unconverted.
        var specialtyLabel = new Label { Style = FindResource("ClaimLabelSpecialityItemDataTemplate") as Style };
        specialtyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasSpecialty"));
        Grid.SetRow(specialtyLabel, 2);
        Grid.SetColumnSpan(specialtyLabel, 2);
        specialtyLabel.FormattedText = new FormattedString { Spans = { categorySpan, new Span { Text = " - " }, specialtySpan } };
        itemGrid.Children.Add(specialtyLabel);

        var categoryLabel = new Label { Style = FindResource("ClaimLabelSpecialityItemDataTemplate") as Style };
        categoryLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasSpecialty", converter: FindResource("InverseBoolConverter") as IValueConverter));
        Grid.SetRow(categoryLabel, 2);
        Grid.SetColumnSpan(categoryLabel, 2);
        categoryLabel.SetBinding(Label.TextProperty, new Binding("CategoryService"));
        itemGrid.Children.Add(categoryLabel);

        var arrowImage = new Image { Style = FindResource("ClaimImageItemDataTemplate") as Style };
        arrowImage.SetAppTheme<ImageSource>(Image.SourceProperty, "arrow", "arrow_dark");
        Grid.SetRowSpan(arrowImage, 3);
        Grid.SetColumn(arrowImage, 1);
        itemGrid.Children.Add(arrowImage);

        rootGrid.Children.Add(itemGrid);

        var separator = new BoxView { Style = FindResource("SeparatorBaseStyle") as Style };
        separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSeparator"));
        Grid.SetRow(separator, 1);
        rootGrid.Children.Add(separator);

        return rootGrid;
    });

    /// <summary>
    /// Looks in the page's resources, then the application's, and returns null when the key is in
    /// neither or no application exists. Callers cast with as, so a missing style leaves the
    /// control unstyled instead of throwing.
    /// </summary>
    object? FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value)) return value;
        return Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
    }

    #endregion

    #region Event Handlers

    #endregion
}
