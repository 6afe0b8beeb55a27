using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions;

/// <summary>
/// {Translate Key}: binds a property to the text of a resource key in the current language,
/// read through the text resource manager, so it changes when the language changes.
/// </summary>
[ContentProperty(nameof(Text))]
public class TranslateExtension : IMarkupExtension<BindingBase>
{
    public string Text { get; set; }

    public BindingBase ProvideValue(IServiceProvider serviceProvider)
    {
        return new Binding
        {
            Mode = BindingMode.OneWay,
            Path = $"[{Text}]",
            Source = MauiProgram.GetService<ITextResourceManager>(),
        };
    }

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}
