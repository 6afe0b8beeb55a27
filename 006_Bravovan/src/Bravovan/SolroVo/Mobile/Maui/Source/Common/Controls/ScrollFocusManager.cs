namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public interface IScrollFocusManager
{
    void Initialize(ScrollView scrollView, List<VisualElement> elementsToFocus);
}

/// <summary>
/// Scrolls a form so that the field taking focus is shown (for example above the keyboard).
/// </summary>
public class ScrollFocusManager : IScrollFocusManager
{
    public void Initialize(ScrollView scrollView, List<VisualElement> elementsToFocus)
    {
        foreach (var element in elementsToFocus.Where(e => e != null))
        {
            element.Focused += async (_, _) => await scrollView.ScrollToAsync(element, ScrollToPosition.MakeVisible, true);
        }
    }
}
