/*
 * Builds in code the item template that shows each presaved other-policy summary on the step-one
 * page. Each item is a three-row grid holding the policy name, the member id and an optional
 * separator, wrapped in a vertical stack. Tapping an item raises ShowActionsTapped. Styles are
 * looked up by key, first in page resources and then in application resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments
{
    public partial class OtherPolicyPaymentsStepOnePage : ContentPage
    {
        /// <summary>
        /// Each read of this property creates a new DataTemplate. The template calls
        /// CreateOtherPolicySummaryItem to build the view for each item it creates.
        /// </summary>
        private DataTemplate OtherPolicySummaryTemplate => new DataTemplate(CreateOtherPolicySummaryItem);

        private object CreateOtherPolicySummaryItem()
        {
            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto)
                }
            };

            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += ShowActionsTapped;
            // Binding "." sets CommandParameter to the whole bound summary item, so the tap
            // handler can read which policy was tapped from the recognizer.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid.GestureRecognizers.Add(tapGesture);

            var nameLabel = new Label
            {
                Style = FindStyle("GenericLabel")
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(GetOtherPoliciesPresavedSummaryResponse.NameOtherPolicy)));
            nameLabel.Margin = new Thickness(0, 10, 0, 0);
            grid.Children.Add(nameLabel);

            var memberIdLabel = new Label
            {
                Style = FindStyle("RequiredLabel")
            };
            Grid.SetRow(memberIdLabel, 1);
            memberIdLabel.SetBinding(Label.TextProperty, new Binding(nameof(GetOtherPoliciesPresavedSummaryResponse.MemberIdOtherPolicy)));
            grid.Children.Add(memberIdLabel);

            var separator = new BoxView();
            Grid.SetRow(separator, 2);
            separator.Style = FindStyle("SeparatorBaseStyle");
            // The separator is visible only when the item's HasSeparator is true.
            separator.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(GetOtherPoliciesPresavedSummaryResponse.HasSeparator)));
            separator.Margin = new Thickness(0, 10, 0, 0);
            grid.Children.Add(separator);

            var layout = new VerticalStackLayout();
            layout.Children.Add(grid);
            return layout;
        }

        private Style FindStyle(string key)
        {
            // Page resources take precedence. A key found there whose value is not a Style returns
            // null and does not fall through to application resources.
            if (Resources != null && Resources.TryGetValue(key, out var pageValue))
                return pageValue as Style;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                return appValue as Style;

            // Null leaves the element with no explicit style.
            return null;
        }
    }
}
