/*
 * WebView subclass adding a bindable flag for whether the bottom has been reached.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.ScrollWeb;

public class ScrollWebView : WebView
{
    public ScrollWebView() { }

    /// <summary>
    /// Defaults to false and binds two-way, so values set on the view flow back to the bound
    /// source.
    /// </summary>
    public static readonly BindableProperty IsBottomReachedProperty =
        BindableProperty.Create(nameof(IsBottomReached), typeof(bool), typeof(ScrollWebView), default(bool), BindingMode.TwoWay);

    public bool IsBottomReached
    {
        get => (bool)GetValue(IsBottomReachedProperty);
        set => SetValue(IsBottomReachedProperty, value);
    }
}
