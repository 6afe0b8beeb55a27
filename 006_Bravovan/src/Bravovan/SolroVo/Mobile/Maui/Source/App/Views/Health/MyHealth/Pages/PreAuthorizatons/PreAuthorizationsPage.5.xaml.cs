using System.Reactive.Linq;

using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;

using Microsoft.Maui;

using Mopups.Services;

using Syncfusion.Maui.Toolkit.Carousel;

using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Controls.Buttons.MyHealth;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Controls.Forms.MyHealth.Pages.PreAuthorisations;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Controls.Layouts.MyHealth.Pages.PreAuthorisations;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Controls.Modals.Generic;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Controls.Modals.Generic.Spinner;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Controls.Pages;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Configurations;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Enums.Generic;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Enums.Generic.Modals.Spinner;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Enums.Generic.Pages;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Exceptions.Http;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Exceptions.Keychain;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Exceptions.StaticValues.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Extensions;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Extensions.Health.MyHealth.Pages.PreAuthorizations;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Extensions.Security;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Helpers.MyHealth.Pages.PreAuthorizations;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Helpers.MyHealth.Pages.VirtualCare;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Managers.Network;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Managers.Network.Security;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Managers.Pages;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Common.Resources.I8n.Controls.Generic.Modals.Spinner;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Data.DataManagers.Security.Keychain.StaticData.Keychain;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Data.DataManagers.StaticValues.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Generic.MyHealth.Pages.Lists.Accordion;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Generic.Pages;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Security;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Generic.MyHealth.Pages;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Generic.MyHealth.Pages.PreAuthorizationNetwork;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Generic.MyHealth.Pages.PreAuthorizations;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Generic.Modals.Spinner;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons;

public partial class PreAuthorizationsPage : ContentPage
{
    [Obsolete]
    public PreAuthorizationsPage()
    {
        this.InitializeComponent();
    }

    private DataTemplate CreateCodeServiceItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Star)
                },
                RowSpacing = 5
            };

            var image = new Image
            {
                Margin = new Thickness(0, 5, 5, 0),
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(image, 0);
            image.SetAppTheme<ImageSource>(Image.SourceProperty, "polygon", "polygon_dark");
            grid.Children.Add(image);

            var descriptionSpan = new Span
            {
                Style = this.FindStyleResource("ItemDescriptionSpan")
            };
            descriptionSpan.SetBinding(Span.TextProperty, nameof(PreAuthorizationCodeServiceModel.CodeDescription));

            var separatorSpan = new Span
            {
                Text = " ",
                Style = this.FindStyleResource("ItemDescriptionSpan")
            };

            var codeSpan = new Span
            {
                Style = this.FindStyleResource("ItemDescriptionBoldSpan")
            };
            codeSpan.SetBinding(Span.TextProperty, nameof(PreAuthorizationCodeServiceModel.Code));

            var formattedText = new FormattedString();
            formattedText.Spans.Add(descriptionSpan);
            formattedText.Spans.Add(separatorSpan);
            formattedText.Spans.Add(codeSpan);

            var label = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                FormattedText = formattedText
            };
            Grid.SetColumn(label, 1);
            grid.Children.Add(label);

            return grid;
        });
    }

    private Style FindStyleResource(string key)
    {
        if (this.Resources.TryGetValue(key, out var value))
        {
            return value as Style;
        }

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value as Style;
        }

        return null;
    }
}
