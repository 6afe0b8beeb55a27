// Stands in for Mopups' MopupService. There is no screen here: the popup pages are kept on an
// in-memory stack (PopupStack, the top one last) that a headless host reads; a push makes the page
// appear (OnAppearing) and a pop makes it disappear (OnDisappearing), as on the screen, once its
// out-animation's time has passed when the pop is animated.
using Mopups.Animations;
using Mopups.Interfaces;
using Mopups.Pages;

namespace Mopups.Services;

public class MopupService : IPopupNavigation
{
    private static readonly Lazy<MopupService> instance = new(() => new MopupService());

    private readonly List<PopupPage> stack = new();

    public static IPopupNavigation Instance => instance.Value;

    public IReadOnlyList<PopupPage> PopupStack
    {
        get
        {
            lock (stack)
                return stack.ToArray();
        }
    }

    /// <summary>Raised after a popup is pushed or popped.</summary>
    public static event EventHandler PopupStackChanged;

    public Task PushAsync(PopupPage page, bool animate = true)
    {
        ArgumentNullException.ThrowIfNull(page);
        lock (stack)
        {
            if (stack.Contains(page))
                throw new InvalidOperationException("The page is already in the popup stack.");
            stack.Add(page);
        }

        // Shown over the app's window: resources and bindings look up through its page.
        page.Parent = Application.Current?.Windows.FirstOrDefault()?.Page;
        PopupStackChanged?.Invoke(page, EventArgs.Empty);
        page.SendAppearing();
        return Task.CompletedTask;
    }

    public Task PopAsync(bool animate = true)
    {
        PopupPage page;
        lock (stack)
        {
            if (stack.Count == 0)
                throw new InvalidOperationException("There is no page in the popup stack.");
            page = stack[^1];
        }
        return RemovePageAsync(page, animate);
    }

    /// <summary>As on the phone, an animated removal leaves the page on the stack while it animates out
    /// (DurationOut); a removal without animation meanwhile takes it at once.</summary>
    public async Task RemovePageAsync(PopupPage page, bool animate = true)
    {
        lock (stack)
        {
            if (!stack.Contains(page))
                throw new InvalidOperationException("The page is not in the popup stack.");
        }

        if (animate)
            await Task.Delay((int)(page.Animation ?? new ScaleAnimation()).DurationOut);
        lock (stack)
        {
            if (!stack.Remove(page))
                return;
        }

        PopupStackChanged?.Invoke(page, EventArgs.Empty);
        page.SendDisappearing();
        page.Parent = null;
    }
}
