/*
 * Builds, in code, the view for one pre-authorization row: a ten-row grid holding a date badge, a
 * header with the authorization number and a status badge, and three provider or status details.
 * Below them come diagnosis and service lists, each followed by a show more or less toggle, and
 * then a separator. A nested helper holds the page so it can reach the page's own item templates
 * for the two lists. Styles attach as dynamic resources by key, titles come from
 * TranslateExtension bindings, and values bind by path against the row's item.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons;

public partial class PreAuthorizationsPage : ContentPage
{
    // Item template of the pre-authorizations list (used by InitializeComponent in PreAuthorizationsPage.Layout.xaml.cs).
    private object LoadPreAuthorizationItemTemplate()
    {
        // Each call creates a new helper and a fresh view tree, so no controls are shared between
        // rows.
        return new PreAuthorizationItemTemplate(this).LoadDataTemplate();
    }

    private sealed partial class PreAuthorizationItemTemplate
    {
        /// <summary>
        /// The owning page, used only to obtain the diagnosis and service item templates.
        /// </summary>
        private readonly PreAuthorizationsPage _root;

        internal PreAuthorizationItemTemplate(PreAuthorizationsPage root)
        {
            _root = root;
        }

        internal object LoadDataTemplate()
        {
            var grid = new Grid
            {
                RowSpacing = 10d,
                Padding = new Thickness(20d, 0d)
            };
            // There are ten auto-height rows, one for each child placed at rows 0 through 9. Any
            // new section needs another row here.
            for (var row = 0; row < 10; row++)
            {
                grid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            }

            var dateLabel = new Label { VerticalOptions = LayoutOptions.Center };
            dateLabel.SetBinding(Label.TextProperty, "RequestedDate");
            ApplyStyle(dateLabel, "DateLabel");
            var dateBorder = new Border
            {
                HorizontalOptions = LayoutOptions.Start,
                Content = dateLabel
            };
            ApplyStyle(dateBorder, "DateFrame");
            grid.Add(dateBorder, 0, 0);

            var headerGrid = new Grid { RowSpacing = 0d };
            // The star column gives the number section the remaining width, and the auto column
            // sizes the status badge to its text.
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));

            var numberSection = new VerticalStackLayout
            {
                Children =
                {
                    CreateTitle("Preauthorizatoins_AuthorizationNumber_Title", "ItemTitle"),
                    CreateValue("EventId", "ItemDescriptionSpan")
                }
            };
            headerGrid.Add(numberSection, 0, 0);

            var statusLabel = new Label();
            ApplyStyle(statusLabel, "StatusLabel");
            statusLabel.SetBinding(Label.TextProperty, "StatusAccessor");
            var statusBorder = new Border
            {
                MinimumHeightRequest = 24d,
                HorizontalOptions = LayoutOptions.End,
                Content = statusLabel
            };
            ApplyStyle(statusBorder, "StatusFrame");
            headerGrid.Add(statusBorder, 1, 0);
            grid.Add(headerGrid, 0, 1);

            // Rows 2 to 4 each pair a translated title with a value path on the item. Only the
            // servicing provider value uses the ItemDescriptionLabel style.
            grid.Add(CreateDetailSection("Preauthorizatoins_StatusDetail_Title", "StatusDetail", "ItemDescriptionSpan"), 0, 2);
            grid.Add(CreateDetailSection("Preauthorizatoins_OrderingProvider_Title", "OrderingProviderFullName", "ItemDescriptionSpan"), 0, 3);
            grid.Add(CreateDetailSection("Preauthorizatoins_ServicingProvider_Title", "ServicingProviderFullName", "ItemDescriptionLabel"), 0, 4);

            // The diagnosis list uses the page's CreateCodeDiagnosisItemView as the factory for
            // each item's view.
            grid.Add(CreateListSection("Preauthorizatoins_Diagnosis_Title", "CodeDiagnosis",
                new DataTemplate(_root.CreateCodeDiagnosisItemView)), 0, 5);
            // The diagnosis toggle sits directly under its list, at row 6. The services toggle
            // follows the same pattern at row 8.
            grid.Add(CreateShowMoreSection("IsShowMoreDiagnosisVisible", "IsShowMoreDiagnosisActive", "ShowMoreDiagnosisActionCommand"), 0, 6);

            grid.Add(CreateListSection("Preauthorizatoins_Services_Title", "CodeServices",
                _root.CreateCodeServiceItemTemplate()), 0, 7);
            grid.Add(CreateShowMoreSection("IsShowMoreServicesVisible", "IsShowMoreServicesActive", "ShowMoreServiceActionCommand"), 0, 8);

            var separator = new BoxView();
            ApplyStyle(separator, "Separator");
            separator.SetBinding(VisualElement.IsVisibleProperty, "HasSeparator");
            grid.Add(separator, 0, 9);

            return grid;
        }

        private static void ApplyStyle(VisualElement element, string styleKey)
        {
            // A dynamic resource is looked up by key in the resources in scope, and the element
            // updates if that resource is later replaced.
            element.SetDynamicResource(VisualElement.StyleProperty, styleKey);
        }

        private static BindingBase Translate(string key)
        {
            // Calls TranslateExtension's ProvideValue directly, with no service provider, to get a
            // binding for the text key that can be used from code.
            return ((IMarkupExtension<BindingBase>)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private static Label CreateTitle(string titleKey, string styleKey)
        {
            var label = new Label();
            ApplyStyle(label, styleKey);
            label.SetBinding(Label.TextProperty, Translate(titleKey));
            return label;
        }

        private static Label CreateValue(string valuePath, string styleKey)
        {
            var label = new Label();
            ApplyStyle(label, styleKey);
            label.SetBinding(Label.TextProperty, valuePath);
            return label;
        }

        private static VerticalStackLayout CreateDetailSection(string titleKey, string valuePath, string valueStyleKey)
        {
            return new VerticalStackLayout
            {
                Spacing = 0d,
                Children =
                {
                    CreateTitle(titleKey, "ItemSubTitle"),
                    CreateValue(valuePath, valueStyleKey)
                }
            };
        }

        private static VerticalStackLayout CreateListSection(string titleKey, string itemsPath, DataTemplate itemTemplate)
        {
            var items = new VerticalStackLayout { Spacing = 0d };
            // BindableLayout creates one child per item in the bound collection, using the given
            // template. The items binding is two-way.
            items.SetBinding(BindableLayout.ItemsSourceProperty, itemsPath, BindingMode.TwoWay);
            BindableLayout.SetItemTemplate(items, itemTemplate);

            return new VerticalStackLayout
            {
                Spacing = 0d,
                Children =
                {
                    CreateTitle(titleKey, "ItemSubTitle"),
                    items
                }
            };
        }

        private static VerticalStackLayout CreateShowMoreSection(string visiblePath, string activePath, string commandPath)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, Translate("Preauthorizatoins_Preauthorizations_ShowMore"));
            ApplyStyle(label, "ShowMore");

            // When the active path's value matches "True", the label text switches to the
            // show-less translation. Otherwise it keeps the show-more text.
            var showLessTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(activePath),
                Value = "True"
            };
            showLessTrigger.Setters.Add(new Setter
            {
                Property = Label.TextProperty,
                Value = Translate("Preauthorizatoins_Preauthorizations_ShowLess")
            });
            label.Triggers.Add(showLessTrigger);

            var tap = new TapGestureRecognizer();
            // The row's BindingContext is the item, so the command is taken from the nearest
            // ancestor whose BindingContext is a PreAuthorizationsViewModel.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath,
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(PreAuthorizationsViewModel))));
            // The binding path "." passes the row item itself as the parameter, telling the view
            // model which row to expand or collapse.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            label.GestureRecognizers.Add(tap);

            var section = new VerticalStackLayout
            {
                Spacing = 0d,
                Children = { label }
            };
            // The whole toggle section is hidden whenever the visibility path is false.
            section.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
            return section;
        }
    }
}
