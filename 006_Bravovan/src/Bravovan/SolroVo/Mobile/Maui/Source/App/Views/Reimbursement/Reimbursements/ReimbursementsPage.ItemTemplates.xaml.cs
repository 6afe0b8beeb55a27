/*
 * Builds the reimbursements list from two nested templates. YearGroupTemplate lays out one
 * ReimbursementsGroup as a styled year header over a bindable stack of the group's Items. It gives
 * that stack a DataTemplate that creates a new ReimbursementItemTemplate for each item. Both
 * templates carry the page in root: the group template resolves its static styles through it, and
 * the item template binds its tap command to the page's BindingContext. The item template sets its
 * styles as dynamic resources, so they follow later resource changes and a missing key does not
 * throw.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements;

public partial class ReimbursementsPage : Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base.ContentPageBase
{
	private sealed partial class YearGroupTemplate
	{
		internal NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9;
		internal NameScope _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18, _scope19;
		internal NameScope _scope20, _scope21, _scope22, _scope23, _scope24, _scope25, _scope26, _scope27, _scope28, _scope29;
		internal NameScope _scope30, _scope31, _scope32, _scope33, _scope34, _scope35, _scope36, _scope37, _scope38, _scope39;
		internal NameScope _scope40, _scope41, _scope42, _scope43, _scope44, _scope45, _scope46, _scope47, _scope48, _scope49;
		internal NameScope _scope50, _scope51, _scope52, _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59;
		internal NameScope _scope60, _scope61, _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69;
		internal NameScope _scope70, _scope71, _scope72, _scope73, _scope74, _scope75, _scope76, _scope77, _scope78, _scope79;
		internal NameScope _scope80, _scope81, _scope82, _scope83, _scope84, _scope85, _scope86, _scope87, _scope88, _scope89;
		internal NameScope _scope90, _scope91, _scope92, _scope93, _scope94, _scope95, _scope96, _scope97, _scope98, _scope99;
		internal object[] parentValues;
		/// <summary>
		/// The owning page. ResolveResource checks this page's Resources first. The item template's
		/// command binding only reaches the page view model when root is set before
		/// LoadDataTemplate runs.
		/// </summary>
		internal ReimbursementsPage root;

		/// <summary>
		/// Runs once for each group. The auto row fits the year border, and the star row gives the
		/// remaining height to the item stack.
		/// </summary>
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
			// The format "{0:yyyy}" keeps only the year part of ReimbursementDate.
			yearLabel.SetBinding(Label.TextProperty, new Binding(nameof(ReimbursementsGroup.ReimbursementDate), stringFormat: "{0:yyyy}"));
			yearFrame.SetValue(Border.ContentProperty, yearLabel);
			groupGrid.Children.Add(yearFrame);

			var itemsLayout = new VerticalStackLayout();
			// Row 1 places the items under the year header in row 0.
			itemsLayout.SetValue(Grid.RowProperty, 1);
			itemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(ReimbursementsGroup.Items)));
			itemsLayout.SetValue(View.MarginProperty, new Thickness(0d, 0d, 0d, 25d));
			itemsLayout.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, new Thickness(20d, 0d));

			// Each item gets a new template object that shares this group's root, so every item's
			// tap binding can find the page.
			var itemTemplate = new DataTemplate(() => new ReimbursementItemTemplate { root = root }.LoadDataTemplate());
			itemsLayout.SetValue(BindableLayout.ItemTemplateProperty, itemTemplate);
			groupGrid.Children.Add(itemsLayout);
			return groupGrid;
		}

		/// <summary>
		/// Looks first in the page's Resources and then in the application's. A key missing from
		/// both throws KeyNotFoundException while the group is being built, whereas the item
		/// template's dynamic resources do not throw.
		/// </summary>
		private object ResolveResource(string key)
		{
			if (root != null && root.Resources.TryGetValue(key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			throw new KeyNotFoundException($"StaticResource not found for key {key}");
		}
	}

	// Item template of one reimbursement in a year group (as the DataTemplate in ReimbursementsPage.xaml).
	private sealed partial class ReimbursementItemTemplate
	{
		/// <summary>
		/// The page whose BindingContext supplies GoToDetailReimbursementCommand.
		/// </summary>
		internal ReimbursementsPage root;

		internal object LoadDataTemplate()
		{
			// Column 0 stretches to hold the text, and column 1 is a fixed 40 units for the arrow.
			// The three auto rows hold the date, the type and the separator.
			var itemGrid = new Grid
			{
				ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(new GridLength(40d))),
				RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto)),
				RowSpacing = 2d
			};

			var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
			// The binding is sourced from root, so the command comes from the page's view model
			// while "." passes the tapped reimbursement as the parameter.
			tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.GoToDetailReimbursementCommand", source: root));
			tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			itemGrid.GestureRecognizers.Add(tap);

			var dateLabel = new Label();
			dateLabel.SetDynamicResource(VisualElement.StyleProperty, "ApplicationDate");
			// Shows only the month and day, because the year already appears in the group header
			// above.
			dateLabel.SetBinding(Label.TextProperty, new Binding("ApplicationDate", stringFormat: "{0:MM/dd}"));
			itemGrid.Add(dateLabel, 0, 0);

			var typeLabel = new Label();
			typeLabel.SetDynamicResource(VisualElement.StyleProperty, "TypeLabel");
			typeLabel.SetBinding(Label.TextProperty, new Binding("ServiceTypeTextResource"));
			itemGrid.Add(typeLabel, 0, 1);

			var separator = new BoxView();
			separator.SetDynamicResource(VisualElement.StyleProperty, "LineSeparator");
			// Each item's ShowSeparator decides whether its line is drawn.
			separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSeparator"));
			itemGrid.Add(separator, 0, 2);
			// Spanning both columns runs the line under the arrow too.
			Grid.SetColumnSpan(separator, 2);

			var arrow = new Image();
			arrow.SetDynamicResource(VisualElement.StyleProperty, "ArrowImage");
			itemGrid.Add(arrow, 1, 0);
			// The arrow spans the date and type rows, so it sits beside both lines of text.
			Grid.SetRowSpan(arrow, 2);

			return itemGrid;
		}
	}
}
