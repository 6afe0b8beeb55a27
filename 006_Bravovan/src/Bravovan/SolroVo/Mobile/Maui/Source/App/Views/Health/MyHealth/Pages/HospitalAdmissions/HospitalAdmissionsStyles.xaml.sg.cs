using System.Collections.Generic;
using System.Reflection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace __XamlGeneratedCode__ {
    public partial class HospitalAdmissionsStyles : ResourceDictionary {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent() {
            var hospitalAdmissionsContent = new Style(typeof(StackLayout));
            hospitalAdmissionsContent.Setters.Add(Set(Layout.PaddingProperty, new Thickness(20D, 20D, 20D, 0D)));
            Add("HospitalAdmissionsContent", hospitalAdmissionsContent);

            var hospitalAdmissionsList = new Style(typeof(CollectionView));
            hospitalAdmissionsList.Setters.Add(Set(View.MarginProperty, new Thickness(0D, 0D, 0D, 5D)));
            Add("HospitalAdmissionsList", hospitalAdmissionsList);

            var itemTop = new Style(typeof(HorizontalStackLayout));
            itemTop.Setters.Add(Set(VisualElement.HeightRequestProperty, 40D));
            Add("ItemTop", itemTop);

            var itemTopRight = new Style(typeof(HorizontalStackLayout));
            itemTopRight.Setters.Add(Set(View.HorizontalOptionsProperty, LayoutOptions.End));
            Add("ItemTopRight", itemTopRight);

            var dateFrame = new Style(typeof(Border));
            dateFrame.Setters.Add(Set(Border.StrokeProperty, Brush.Transparent));
            dateFrame.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "Frame7", "FrameBorder3_Dark"));
            dateFrame.Setters.Add(Set(Border.StrokeShapeProperty, new RoundRectangle { CornerRadius = new CornerRadius(6D, 6D, 6D, 6D) }));
            dateFrame.Setters.Add(Set(Border.PaddingProperty, new Thickness(10D, 0D)));
            dateFrame.Setters.Add(Set(View.MarginProperty, new Thickness(0D, 5D)));
            Add("DateFrame", dateFrame);

            var dateLabel = new Style(typeof(Span));
            dateLabel.Setters.Add(Set(Span.FontFamilyProperty, "RobotoMedium"));
            dateLabel.Setters.Add(Set(Span.FontSizeProperty, 12D));
            dateLabel.Setters.Add(ThemeSetter(Span.TextColorProperty, "Label", "Label6_Dark"));
            Add("DateLabel", dateLabel);

            var statusFrame = new Style(typeof(Border));
            statusFrame.Triggers.Add(StatusTrigger(typeof(Border), "1", ThemeSetter(VisualElement.BackgroundColorProperty, "Frame12", "Frame12_Dark")));
            statusFrame.Triggers.Add(StatusTrigger(typeof(Border), "-1", ThemeSetter(VisualElement.BackgroundColorProperty, "Frame11", "Frame11_Dark")));
            statusFrame.Triggers.Add(StatusTrigger(typeof(Border), "2", ThemeSetter(VisualElement.BackgroundColorProperty, "Frame13", "Frame13_Dark")));
            statusFrame.Triggers.Add(StatusTrigger(typeof(Border), "3", ThemeSetter(VisualElement.BackgroundColorProperty, "Frame14", "Frame14_Dark")));
            statusFrame.Triggers.Add(StatusTrigger(typeof(Border), "4", ThemeSetter(VisualElement.BackgroundColorProperty, "Frame2", "Frame2_Dark")));
            statusFrame.Triggers.Add(StatusTrigger(typeof(Border), "5", ThemeSetter(VisualElement.BackgroundColorProperty, "Frame9", "Frame9_Dark")));
            statusFrame.Triggers.Add(StatusTrigger(typeof(Border), "6", ThemeSetter(VisualElement.BackgroundColorProperty, "Frame14", "Frame14_Dark")));
            statusFrame.Triggers.Add(StatusTrigger(typeof(Border), "7", ThemeSetter(VisualElement.BackgroundColorProperty, "Frame15", "Frame15_Dark")));
            statusFrame.Setters.Add(Set(Border.StrokeProperty, Brush.Transparent));
            statusFrame.Setters.Add(Set(View.MarginProperty, new Thickness(0D, 8D)));
            statusFrame.Setters.Add(Set(Border.StrokeShapeProperty, new RoundRectangle { CornerRadius = new CornerRadius(10D, 10D, 10D, 10D) }));
            var statusFramePadding = new OnPlatform<Thickness>();
            statusFramePadding.Platforms.Add(new On { Platform = new List<string>(1) { "iOS" }, Value = "15,5" });
            statusFramePadding.Platforms.Add(new On { Platform = new List<string>(1) { "Android" }, Value = "15,0" });
            statusFrame.Setters.Add(Set(Border.PaddingProperty, statusFramePadding));
            statusFrame.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "Frame14", "Frame14_Dark"));
            Add("StatusFrame", statusFrame);

            var statusLabel = new Style(typeof(Label));
            statusLabel.Triggers.Add(StatusTrigger(typeof(Label), "1", ThemeSetter(Label.TextColorProperty, "Label11", "Label11_Dark")));
            statusLabel.Triggers.Add(StatusTrigger(typeof(Label), "-1", ThemeSetter(Label.TextColorProperty, "Label12", "Label12_Dark")));
            statusLabel.Triggers.Add(StatusTrigger(typeof(Label), "2", ThemeSetter(Label.TextColorProperty, "Label3", "Label3_Dark")));
            statusLabel.Triggers.Add(StatusTrigger(typeof(Label), "3", ThemeSetter(Label.TextColorProperty, "Label3", "Label3_Dark")));
            statusLabel.Triggers.Add(StatusTrigger(typeof(Label), "4", ThemeSetter(Label.TextColorProperty, "Label13", "Label13_Dark")));
            statusLabel.Triggers.Add(StatusTrigger(typeof(Label), "5", ThemeSetter(Label.TextColorProperty, "Label9", "Label9_Dark")));
            statusLabel.Triggers.Add(StatusTrigger(typeof(Label), "6", ThemeSetter(Label.TextColorProperty, "Label13", "Label13_Dark")));
            statusLabel.Triggers.Add(StatusTrigger(typeof(Label), "7", ThemeSetter(Label.TextColorProperty, "Label14", "Label14_Dark")));
            statusLabel.Setters.Add(Set(Label.FontFamilyProperty, "RobotoMedium"));
            statusLabel.Setters.Add(Set(Label.FontSizeProperty, 12D));
            statusLabel.Setters.Add(Set(View.VerticalOptionsProperty, LayoutOptions.Center));
            statusLabel.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label3", "Label3_Dark"));
            Add("StatusLabel", statusLabel);

            var moreImage = new Style(typeof(Image));
            moreImage.Setters.Add(Set(Image.SourceProperty, ImageSource.FromFile("vertical_more")));
            moreImage.Setters.Add(Set(View.MarginProperty, new Thickness(0D, 0D, 2D, 0D)));
            Add("MoreImage", moreImage);

            var itemBottom = new Style(typeof(VerticalStackLayout));
            itemBottom.Setters.Add(Set(StackBase.SpacingProperty, 15D));
            Add("ItemBottom", itemBottom);

            var itemTitle = new Style(typeof(Label));
            itemTitle.Setters.Add(Set(Label.FontFamilyProperty, "OpenSansSemibold"));
            itemTitle.Setters.Add(Set(Label.FontSizeProperty, 16D));
            itemTitle.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label2", "Label2_Dark"));
            Add("ItemTitle", itemTitle);

            var itemDescriptionSpan = new Style(typeof(Span));
            itemDescriptionSpan.Setters.Add(Set(Span.FontFamilyProperty, "OpenSansRegular"));
            itemDescriptionSpan.Setters.Add(Set(Span.FontSizeProperty, 14D));
            itemDescriptionSpan.Setters.Add(ThemeSetter(Span.TextColorProperty, "Label2", "Label2_Dark"));
            Add("ItemDescriptionSpan", itemDescriptionSpan);

            var itemDescriptionLabel = new Style(typeof(Label));
            itemDescriptionLabel.Setters.Add(Set(Label.FontFamilyProperty, "OpenSansRegular"));
            itemDescriptionLabel.Setters.Add(Set(Label.FontSizeProperty, 14D));
            itemDescriptionLabel.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label2", "Label2_Dark"));
            Add("ItemDescriptionLabel", itemDescriptionLabel);

            var separator = new Style(typeof(BoxView));
            separator.BasedOn = (Style)LookupStaticResource("SeparatorBaseStyle");
            separator.Setters.Add(Set(View.MarginProperty, new Thickness(0D, 10D, 0D, 10D)));
            Add("Separator", separator);

            var itemDescriptionBoldSpan = new Style(typeof(Span));
            itemDescriptionBoldSpan.Setters.Add(Set(Span.FontFamilyProperty, "OpenSansSemibold"));
            itemDescriptionBoldSpan.Setters.Add(ThemeSetter(Span.TextColorProperty, "Label2", "Label2_Dark"));
            Add("ItemDescriptionBoldSpan", itemDescriptionBoldSpan);

            var showMore = new Style(typeof(Label));
            showMore.Setters.Add(Set(Label.FontFamilyProperty, "OpenSansBold"));
            showMore.Setters.Add(Set(Label.FontSizeProperty, 16D));
            showMore.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label10", "Label10_Dark"));
            Add("ShowMore", showMore);

            var skeletonControl = new Style(typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.SkeletonControl));
            skeletonControl.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "BoxView2", "PrimaryColor_Dark"));
            skeletonControl.Setters.Add(Set(BoxView.CornerRadiusProperty, new CornerRadius(4D)));
            skeletonControl.Setters.Add(Set(View.HorizontalOptionsProperty, LayoutOptions.Start));
            Add(skeletonControl);

            var skeletonItemGridSeparator = new Style(typeof(BoxView));
            skeletonItemGridSeparator.Setters.Add(Set(View.MarginProperty, new Thickness(0D)));
            skeletonItemGridSeparator.Setters.Add(Set(View.HorizontalOptionsProperty, LayoutOptions.Fill));
            skeletonItemGridSeparator.Setters.Add(Set(VisualElement.OpacityProperty, 0.5D));
            skeletonItemGridSeparator.Setters.Add(Set(VisualElement.HeightRequestProperty, 1D));
            skeletonItemGridSeparator.Setters.Add(ThemeSetter(BoxView.ColorProperty, "PageBackground", "PageBackground_Dark"));
            Add("SkeletonItemGridSeparator", skeletonItemGridSeparator);
        }

        static Setter Set(BindableProperty property, object value) {
            return new Setter { Property = property, Value = value };
        }

        static DataTrigger StatusTrigger(System.Type targetType, string status, Setter setter) {
            var trigger = new DataTrigger(targetType) { Binding = new Binding("Status"), Value = status };
            trigger.Setters.Add(setter);
            return trigger;
        }

        Setter ThemeSetter(BindableProperty property, string lightKey, string darkKey) {
            var setter = new Setter { Property = property };
            var themeBinding = new AppThemeBindingExtension {
                Light = LookupStaticResource(lightKey),
                Dark = LookupStaticResource(darkKey)
            };
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(setter, typeof(Setter).GetRuntimeProperty("Value")));
            setter.Value = ((IMarkupExtension<BindingBase>)themeBinding).ProvideValue(serviceProvider);
            return setter;
        }

        object LookupStaticResource(string key) {
            if (TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
