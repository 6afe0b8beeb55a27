/*
 * Builds the visual tree for a radio button template: a themed border holding a grid with an
 * unchecked image under a named check image, then a content presenter. A visual state group
 * switches the check image's opacity between shown and hidden for the Checked and Unchecked
 * states, finding it by the name registered in the border's name scope. Background colours are
 * looked up in the application's resources while the tree is built.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace __XamlGeneratedCode__;

public partial class AssistantStyles : global::Microsoft.Maui.Controls.ResourceDictionary
{
	public AssistantStyles()
	{
		InitializeComponent();
	}

	private sealed partial class RadioButtonTemplateContent
	{
		internal object[] parentValues;
		internal AssistantStyles root;

		internal object LoadDataTemplate()
		{
			var border = new Border();
			var scope = new NameScope();
			// The state setters target "check" by name, and that name resolves through this scope
			// on the template root.
			NameScope.SetNameScope(border, scope);

			var uncheckedImage = new Image();
			uncheckedImage.SetAppTheme<ImageSource>(Image.SourceProperty, "radiobutton_unselected", "radiobutton_unselected_dark");

			var checkImage = new Image();
			((INameScope)scope).RegisterName("check", checkImage);
			checkImage.StyleId ??= "check";
			checkImage.SetAppTheme<ImageSource>(Image.SourceProperty, "radiobutton_selected", "radiobutton_selected_dark");

			var markGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Start
			};
			// Both images sit in the same cell. The check image is added second, so it draws on
			// top of the unchecked one when its opacity is 1.
			markGrid.Children.Add(uncheckedImage);
			markGrid.Children.Add(checkImage);

			var contentGrid = new Grid
			{
				Margin = new Thickness(4.0),
				WidthRequest = 20.0
			};
			contentGrid.Children.Add(markGrid);
			contentGrid.Children.Add(new ContentPresenter());

			border.HorizontalOptions = LayoutOptions.Start;
			border.Margin = new Thickness(0.0);
			border.VerticalOptions = LayoutOptions.Center;
			border.Padding = new Thickness(0.0);
			border.SetAppTheme<object>(VisualElement.BackgroundColorProperty, FindResource("Frame3"), FindResource("Secondary700"));
			border.Stroke = Brush.Transparent;

			var checkedState = new VisualState { Name = "Checked" };
			checkedState.Setters.Add(new Setter { TargetName = "check", Property = VisualElement.OpacityProperty, Value = 1.0 });

			var uncheckedState = new VisualState { Name = "Unchecked" };
			uncheckedState.Setters.Add(new Setter { TargetName = "check", Property = VisualElement.OpacityProperty, Value = 0.0 });

			var checkedStates = new VisualStateGroup { Name = "CheckedStates" };
			checkedStates.States.Add(checkedState);
			checkedStates.States.Add(uncheckedState);

			VisualStateManager.SetVisualStateGroups(border, new VisualStateGroupList { checkedStates });

			border.Content = contentGrid;
			return border;
		}

		private static object FindResource(string key)
		{
			// This throws when there is no current application or the key is missing, so building
			// the template fails instead of leaving the border without a background.
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
			{
				return value;
			}

			throw new KeyNotFoundException($"StaticResource not found for key {key}");
		}
	}
}
