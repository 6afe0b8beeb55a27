/*
 * Builds the view for one pre-authorization diagnosis row: a theme-aware icon in an auto-width
 * column beside a label that fills the rest. The label's text is made of bound spans, styled from
 * resources found on the page or else on the application.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons;

public partial class PreAuthorizationsPage : ContentPage
{
	/// <summary>
	/// Each call returns a new grid. The bindings name no source, so they read whatever
	/// BindingContext the grid inherits, such as an item template's item.
	/// </summary>
	private Grid CreateCodeDiagnosisItemView()
	{
		var grid = new Grid
		{
			RowSpacing = 5,
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)
			}
		};

		var icon = new Image
		{
			Margin = new Thickness(0, 5, 5, 0),
			VerticalOptions = LayoutOptions.Start
		};
		Grid.SetColumn(icon, 0);
		icon.SetAppTheme<ImageSource>(Image.SourceProperty, "polygon", "polygon_dark");
		grid.Children.Add(icon);

		var descriptionSpan = new Span { Style = FindSpanStyle("ItemDescriptionSpan") };
		descriptionSpan.SetBinding(Span.TextProperty, new Binding(nameof(PreAuthorizationCodeDiagnosisModel.CodeDescription)));

		// With description "Fracture" and code "S52", the spans render "Fracture (S52) ",
		// including the trailing space.
		var openSpan = new Span { Text = " (", Style = FindSpanStyle("ItemDescriptionSpan") };

		var codeSpan = new Span { Style = FindSpanStyle("ItemDescriptionBoldSpan") };
		codeSpan.SetBinding(Span.TextProperty, new Binding(nameof(PreAuthorizationCodeDiagnosisModel.Code)));

		var closeSpan = new Span { Text = ") ", Style = FindSpanStyle("ItemDescriptionSpan") };

		var label = new Label
		{
			VerticalOptions = LayoutOptions.Start,
			FormattedText = new FormattedString
			{
				Spans = { descriptionSpan, openSpan, codeSpan, closeSpan }
			}
		};
		Grid.SetColumn(label, 1);
		grid.Children.Add(label);

		return grid;
	}

	private Style FindSpanStyle(string key)
	{
		// Page resources take precedence over application resources. A missing key or a non-Style
		// value yields null, which leaves the span unstyled.
		if (Resources.TryGetValue(key, out var value))
			return value as Style;
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value as Style;
		return null;
	}
}
