using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements;

public partial class ReimbursementsPage : Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base.ContentPageBase
{
	private sealed partial class xc
	{
		internal object LoadDataTemplate()
		{
			var groupGrid = new Grid();
			groupGrid.RowDefinitions = new RowDefinitionCollection {
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star) };
			groupGrid.RowSpacing = 12d;

			var yearFrame = new Border();
			yearFrame.SetValue(VisualElement.StyleProperty, ResolveResource("YearFrame"));

			var yearLabel = new Label();
			yearLabel.SetValue(VisualElement.StyleProperty, ResolveResource("YearLabel"));
			yearLabel.SetBinding(Label.TextProperty, new Binding(nameof(ReimbursementsGroup.ReimbursementDate), stringFormat: "{0:yyyy}"));
			yearFrame.SetValue(Border.ContentProperty, yearLabel);
			groupGrid.Children.Add(yearFrame);

			var itemsLayout = new VerticalStackLayout();
			itemsLayout.SetValue(Grid.RowProperty, 1);
			itemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(ReimbursementsGroup.Items)));
			itemsLayout.SetValue(View.MarginProperty, new Thickness(0d, 0d, 0d, 25d));
			itemsLayout.SetValue(Layout.PaddingProperty, new Thickness(20d, 0d));

			var itemTemplate = new DataTemplate(() => new xd { root = root }.LoadDataTemplate());
			itemsLayout.SetValue(BindableLayout.ItemTemplateProperty, itemTemplate);
			groupGrid.Children.Add(itemsLayout);
			return groupGrid;
		}

		private object ResolveResource(string key)
		{
			if (root != null && root.Resources.TryGetValue(key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			throw new KeyNotFoundException($"StaticResource not found for key {key}");
		}
	}
}
