/*
 * Builds the assistant screens' resource dictionary in code: InitializeComponent creates each
 * Style, fills in its setters and adds it under a string key. Theme-dependent colors go through
 * ThemeSetter, which resolves the light and dark resources right away.
 */
#pragma warning disable
namespace __XamlGeneratedCode__ {
    using System.Collections.Generic;
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Shapes;
    using Microsoft.Maui.Controls.Xaml;
    using Microsoft.Maui.Controls.Xaml.Internals;

    public partial class AssistantStyles : global::Microsoft.Maui.Controls.ResourceDictionary {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent() {
            var assistantHeaderStack = new Style(typeof(Grid));
            var headerMargin = new OnPlatform<Thickness>
            {
                Platforms =
                {
                    new On { Platform = new List<string> { "iOS" }, Value = "0,100,0,0" },
                    new On { Platform = new List<string> { "Android" }, Value = "0,50,0,0" },
                },
            };
            assistantHeaderStack.Setters.Add(new Setter { Property = View.MarginProperty, Value = headerMargin });
            Add("AssistantHeaderStack", assistantHeaderStack);

            var assistantLogo = new Style(typeof(Image));
            assistantLogo.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 111d });
            assistantLogo.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(-20d, -20d, 0d, 0d) });
            assistantLogo.Setters.Add(new Setter { Property = Image.AspectProperty, Value = Aspect.AspectFit });
            Add("AssistantLogo", assistantLogo);

            var assistantDialog = new Style(typeof(Image));
            assistantDialog.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 100d });
            assistantDialog.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 300d });
            Add("AssistantDialog", assistantDialog);

            var dialogTextLayout = new Style(typeof(StackLayout));
            dialogTextLayout.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            dialogTextLayout.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            dialogTextLayout.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(30d, 0d, 5d, 5d) });
            dialogTextLayout.Setters.Add(new Setter { Property = StackBase.SpacingProperty, Value = 0d });
            dialogTextLayout.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(2d) });
            Add("DialogTextLayout", dialogTextLayout);

            var dialogLabel = new Style(typeof(Label));
            dialogLabel.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "RobotoRegular" });
            dialogLabel.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 14d });
            dialogLabel.Setters.Add(new Setter { Property = Label.MaxLinesProperty, Value = 1 });
            dialogLabel.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label5", "Secondary800"));
            Add("DialogLabel", dialogLabel);

            var dialogSpan = new Style(typeof(Span));
            dialogSpan.Setters.Add(new Setter { Property = Span.FontFamilyProperty, Value = "OpenSansBold" });
            dialogSpan.Setters.Add(new Setter { Property = Span.FontSizeProperty, Value = 14d });
            dialogSpan.Setters.Add(ThemeSetter(Span.TextColorProperty, "Label5", "Secondary800"));
            Add("DialogSpan", dialogSpan);

            var questionsTitle = new Style(typeof(Label));
            questionsTitle.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label", "Label2_Dark"));
            questionsTitle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
            questionsTitle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "MontserratBold" });
            Add("QuestionsTitle", questionsTitle);

            var itemBorder = new Style(typeof(Border));
            itemBorder.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = new Thickness(20d) });
            itemBorder.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 0d });
            itemBorder.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "Frame3", "Secondary600"));
            itemBorder.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            itemBorder.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            Add("ItemBorder", itemBorder);

            var titleItemAssistant = new Style(typeof(Label));
            titleItemAssistant.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label", "Label2_Dark"));
            titleItemAssistant.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "OpenSansBold" });
            titleItemAssistant.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            Add("TitleItemAssistant", titleItemAssistant);

            var descriptionItemAssistant = new Style(typeof(Label));
            descriptionItemAssistant.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label2", "Label2_Dark"));
            descriptionItemAssistant.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "OpenSansRegular" });
            descriptionItemAssistant.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
            descriptionItemAssistant.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 14d });
            Add("DescriptionItemAssistant", descriptionItemAssistant);

            var activityIndicator = new Style(typeof(ActivityIndicator));
            activityIndicator.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(16d) });
            activityIndicator.Setters.Add(ThemeSetter(ActivityIndicator.ColorProperty, "PrimaryColor", "WhiteColor_Dark"));
            activityIndicator.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            Add("ActivityIndicator", activityIndicator);

            var borderStyles = new Style(typeof(Border));
            borderStyles.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = new Thickness(16d, 32d) });
            borderStyles.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = Brush.Transparent });
            borderStyles.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = new RoundRectangle { CornerRadius = new CornerRadius(10d, 10d, 10d, 10d) } });
            borderStyles.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            borderStyles.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            borderStyles.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(20d, 0d) });
            borderStyles.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "Frame3", "Secondary700"));
            Add("BorderStyles", borderStyles);

            var mainPopUpLayout = new Style(typeof(StackLayout));
            mainPopUpLayout.Setters.Add(new Setter { Property = StackBase.SpacingProperty, Value = 8d });
            Add("MainPopUpLayout", mainPopUpLayout);

            var textLayout = new Style(typeof(StackLayout));
            textLayout.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(0d) });
            textLayout.Setters.Add(new Setter { Property = StackBase.SpacingProperty, Value = 8d });
            Add("TextLayout", textLayout);

            var titleLabel = new Style(typeof(Label));
            titleLabel.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 19d });
            titleLabel.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label", "Label2_Dark"));
            titleLabel.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
            titleLabel.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "MontserratBold" });
            Add("TitleLabel", titleLabel);

            var messageLabel = new Style(typeof(Label));
            messageLabel.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            messageLabel.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
            messageLabel.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "OpenSansRegular" });
            messageLabel.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label2", "Label2_Dark"));
            Add("MessageLabel", messageLabel);

            var buttonsLayout = new Style(typeof(StackLayout));
            buttonsLayout.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            buttonsLayout.Setters.Add(new Setter { Property = StackLayout.OrientationProperty, Value = StackOrientation.Vertical });
            buttonsLayout.Setters.Add(new Setter { Property = StackBase.SpacingProperty, Value = 8d });
            buttonsLayout.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0d, 18d, 0d, 0d) });
            Add("ButtonsLayout", buttonsLayout);

            var baseButtonStyle = new Style(typeof(Button));
            baseButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 18d });
            baseButtonStyle.Setters.Add(new Setter { Property = Button.TextTransformProperty, Value = TextTransform.None });
            baseButtonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 6 });
            baseButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 56d });
            baseButtonStyle.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = new Thickness(10d) });
            baseButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            baseButtonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Fill });
            baseButtonStyle.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = "OpenSansSemibold" });
            baseButtonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
            baseButtonStyle.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "Button", "Button5_Dark"));
            baseButtonStyle.Setters.Add(ThemeSetter(Button.BorderColorProperty, "ButtonBorder", "Button5_Dark"));
            baseButtonStyle.Setters.Add(ThemeSetter(Button.TextColorProperty, "ButtonText", "ButtonText_Dark"));
            Add("BaseButtonStyle", baseButtonStyle);

            var acceptButtonDisableStyle = new Style(typeof(Button));
            acceptButtonDisableStyle.BasedOn = baseButtonStyle;
            var commonStates = new VisualStateGroup { Name = "CommonStates" };
            var disabledState = new VisualState { Name = "Disabled" };
            disabledState.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.5 });
            commonStates.States.Add(disabledState);
            var normalState = new VisualState { Name = "Normal" };
            normalState.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 1d });
            commonStates.States.Add(normalState);
            var visualStateGroups = new VisualStateGroupList { commonStates };
            acceptButtonDisableStyle.Setters.Add(new Setter { Property = VisualStateManager.VisualStateGroupsProperty, Value = visualStateGroups });
            Add("AcceptButtonDisableStyle", acceptButtonDisableStyle);

            var cancelButtonStyle = new Style(typeof(Button));
            cancelButtonStyle.BasedOn = baseButtonStyle;
            cancelButtonStyle.Setters.Add(ThemeSetter(Button.TextColorProperty, "ButtonText2", "Button5_Dark"));
            cancelButtonStyle.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "ButtonTransparent", "ButtonTransparent_Dark"));
            cancelButtonStyle.Setters.Add(ThemeSetter(Button.BorderColorProperty, "ButtonText2", "Button5_Dark"));
            Add("CancelButtonStyle", cancelButtonStyle);

            var optionLabel = new Style(typeof(Label));
            optionLabel.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            optionLabel.Setters.Add(ThemeSetter(Label.TextColorProperty, "Label2", "Label2_Dark"));
            optionLabel.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            optionLabel.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
            optionLabel.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "OpenSansSemibold" });
            Add("OptionLabel", optionLabel);

            var radioButtonTemplate = new ControlTemplate();
            var radioButtonTemplateContent = new RadioButtonTemplateContent();
            radioButtonTemplateContent.parentValues = new object[] { radioButtonTemplate, this };
            radioButtonTemplateContent.root = this;
            ((ElementTemplate)radioButtonTemplate).LoadTemplate = new global::System.Func<object>(radioButtonTemplateContent.LoadDataTemplate);
            Add("RadioButtonTemplate", radioButtonTemplate);

            var radioButtons = new Style(typeof(RadioButton));
            radioButtons.Setters.Add(new Setter { Property = TemplatedView.ControlTemplateProperty, Value = radioButtonTemplate });
            Add("RadioButtons", radioButtons);

            var itemsSkeleton = new Style(typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.SkeletonControl));
            itemsSkeleton.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "BoxView2", "BoxView8_Dark"));
            itemsSkeleton.Setters.Add(new Setter { Property = BoxView.CornerRadiusProperty, Value = new CornerRadius(25d) });
            itemsSkeleton.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
            itemsSkeleton.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5d) });
            itemsSkeleton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 51d });
            itemsSkeleton.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 313d });
            itemsSkeleton.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            Add("ItemsSkeleton", itemsSkeleton);

            var titleSkeleton = new Style(typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.SkeletonControl));
            titleSkeleton.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "BoxView2", "BoxView8_Dark"));
            titleSkeleton.Setters.Add(new Setter { Property = BoxView.CornerRadiusProperty, Value = new CornerRadius(5d) });
            titleSkeleton.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
            titleSkeleton.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(16d, 10d, 0d, 10d) });
            titleSkeleton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 16d });
            titleSkeleton.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 211d });
            titleSkeleton.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            Add("TitleSkeleton", titleSkeleton);

            var headerIconSkeleton = new Style(typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.SkeletonControl));
            headerIconSkeleton.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "BoxView2", "BoxView8_Dark"));
            headerIconSkeleton.Setters.Add(new Setter { Property = BoxView.CornerRadiusProperty, Value = new CornerRadius(35d) });
            headerIconSkeleton.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5d) });
            headerIconSkeleton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 71d });
            headerIconSkeleton.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 71d });
            Add("HeaderIconSkeleton", headerIconSkeleton);

            var headerTitleSkeleton = new Style(typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.SkeletonControl));
            headerTitleSkeleton.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "BoxView2", "BoxView8_Dark"));
            headerTitleSkeleton.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.End });
            headerTitleSkeleton.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5d) });
            headerTitleSkeleton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 16d });
            headerTitleSkeleton.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 88d });
            headerTitleSkeleton.Setters.Add(new Setter { Property = BoxView.CornerRadiusProperty, Value = new CornerRadius(5d) });
            Add("HeaderTitleSkeleton", headerTitleSkeleton);

            var headerMessageSkeleton = new Style(typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.SkeletonControl));
            headerMessageSkeleton.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "BoxView2", "BoxView8_Dark"));
            headerMessageSkeleton.Setters.Add(new Setter { Property = BoxView.CornerRadiusProperty, Value = new CornerRadius(5d) });
            headerMessageSkeleton.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5d) });
            headerMessageSkeleton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 10d });
            headerMessageSkeleton.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 247d });
            headerMessageSkeleton.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            Add("HeaderMessageSkeleton", headerMessageSkeleton);

            var buttonSkeleton = new Style(typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.SkeletonControl));
            buttonSkeleton.Setters.Add(ThemeSetter(VisualElement.BackgroundColorProperty, "BoxView2", "BoxView8_Dark"));
            buttonSkeleton.Setters.Add(new Setter { Property = BoxView.CornerRadiusProperty, Value = new CornerRadius(5d) });
            buttonSkeleton.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(16d, 0d, 16d, 16d) });
            buttonSkeleton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 56d });
            buttonSkeleton.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 382d });
            buttonSkeleton.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            Add("ButtonSkeleton", buttonSkeleton);

            var bodyAssistant = new Style(typeof(Grid));
            bodyAssistant.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            Add("BodyAssistant", bodyAssistant);
        }

        /// <summary>
        /// Resolves both keys first, then has AppThemeBindingExtension produce a binding aimed at
        /// Setter.Value, so the setter's color follows the app theme.
        /// </summary>
        private Setter ThemeSetter(BindableProperty property, string lightKey, string darkKey) {
            var setter = new Setter { Property = property };
            var themeBinding = new AppThemeBindingExtension
            {
                Light = FindStaticResource(lightKey),
                Dark = FindStaticResource(darkKey),
            };
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(setter, typeof(Setter).GetProperty(nameof(Setter.Value))));
            setter.Value = ((IMarkupExtension<BindingBase>)themeBinding).ProvideValue(serviceProvider);
            return setter;
        }

        /// <summary>
        /// Looks in this dictionary first, then in application resources; a missing key, or no
        /// current application, throws KeyNotFoundException while the styles are being built.
        /// </summary>
        private object FindStaticResource(string key) {
            if (TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources.TryGetValue(key, out value) == true)
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
