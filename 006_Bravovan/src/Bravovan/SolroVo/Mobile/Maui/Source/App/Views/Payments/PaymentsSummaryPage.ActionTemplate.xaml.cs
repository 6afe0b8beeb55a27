/*
 * Builds, in code, the view for one payments action: a row with an icon, a name and description,
 * and a trailing arrow, followed by a separator line. All values bind to the item's properties.
 * All styles are dynamic resources, so they follow later changes to the resource dictionary.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments
{
	public partial class PaymentsSummaryPage : ContentPage
	{
		// Item template of the payments actions (used by InitializeComponent in PaymentsSummaryPage.Layout.xaml.cs).
		private object CreatePaymentsActionView()
		{
			// Creates a new template object on each call; the layout's DataTemplate invokes this
			// once per item, so no two items share views.
			return new PaymentsActionTemplate().LoadDataTemplate();
		}

		private sealed partial class PaymentsActionTemplate
		{
			internal object LoadDataTemplate()
			{
				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
				Image image = new Image();
				Label label = new Label();
				Label label2 = new Label();
				StackLayout stackLayout = new StackLayout();
				Image image2 = new Image();
				Grid grid = new Grid();
				BoxView boxView = new BoxView();
				VerticalStackLayout verticalStackLayout = new VerticalStackLayout();
				// Three columns: Auto for the icon, Star for the text, and a fixed 40 units for
				// the arrow.
				grid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollection(new RowDefinition[1]
				{
					new RowDefinition(GridLength.Star)
				}));
				grid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollection(new ColumnDefinition[3]
				{
					new ColumnDefinition(GridLength.Auto),
					new ColumnDefinition(GridLength.Star),
					new ColumnDefinition(new GridLength(40.0))
				}));
				grid.SetValue(Grid.RowSpacingProperty, 10.0);
				grid.SetValue(Grid.ColumnSpacingProperty, 10.0);
				grid.SetDynamicResource(VisualElement.StyleProperty, "ActionLayout");
				grid.SetBinding(VisualElement.OpacityProperty, "ItemOpacity");
				// The tap covers the whole row and runs the item's OnTapItem command.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "OnTapItem");
				grid.GestureRecognizers.Add(tapGestureRecognizer);
				image.SetDynamicResource(VisualElement.StyleProperty, "ActionImage");
				image.SetBinding(Image.SourceProperty, "PaymentIcon");
				grid.Children.Add(image);
				stackLayout.SetValue(Grid.ColumnProperty, 1);
				stackLayout.SetDynamicResource(VisualElement.StyleProperty, "ActionNameLayout");
				label.SetDynamicResource(VisualElement.StyleProperty, "ActionNameLabel");
				label.SetBinding(Label.TextProperty, "ActionName");
				stackLayout.Children.Add(label);
				label2.SetDynamicResource(VisualElement.StyleProperty, "ActionDescriptionLabel");
				label2.SetBinding(Label.TextProperty, "ActionDescription");
				stackLayout.Children.Add(label2);
				grid.Children.Add(stackLayout);
				image2.SetValue(Grid.ColumnProperty, 2);
				image2.SetDynamicResource(VisualElement.StyleProperty, "ActionSelectButton");
				// Shows arrow in the light theme and arrow_dark in the dark theme.
				image2.SetAppTheme<ImageSource>(Image.SourceProperty, "arrow", "arrow_dark");
				image2.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
				grid.Children.Add(image2);
				verticalStackLayout.Children.Add(grid);
				boxView.SetBinding(VisualElement.IsVisibleProperty, "ShowSeparator");
				// Thickness(20, 0) gives 20 on the left and right and 0 on the top and bottom.
				boxView.SetValue(View.MarginProperty, new Thickness(20.0, 0.0));
				boxView.SetDynamicResource(VisualElement.StyleProperty, "DefaultSeparatorFullBoxView");
				verticalStackLayout.Children.Add(boxView);
				// The outer stack is returned, so the separator sits under each row.
				return verticalStackLayout;
			}
		}
	}
}
