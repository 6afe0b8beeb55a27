// Stands in for CommunityToolkit.Maui's Popup: a view shown over a page (Page.ShowPopupAsync) that
// gives its result back when Close is called. There is no screen here: an open popup sits in
// PopupExtensions.CurrentPopups, where a headless host reads it.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Views;

public class Popup : ContentView
{
    public static readonly BindableProperty ColorProperty =
        BindableProperty.Create(nameof(Color), typeof(Color), typeof(Popup), Colors.White);

    public static readonly BindableProperty CanBeDismissedByTappingOutsideOfPopupProperty =
        BindableProperty.Create(nameof(CanBeDismissedByTappingOutsideOfPopup), typeof(bool), typeof(Popup), true);

    private TaskCompletionSource<object> result;

    /// <summary>The popup's background colour.</summary>
    public Color Color
    {
        get => (Color)GetValue(ColorProperty);
        set => SetValue(ColorProperty, value);
    }

    public bool CanBeDismissedByTappingOutsideOfPopup
    {
        get => (bool)GetValue(CanBeDismissedByTappingOutsideOfPopupProperty);
        set => SetValue(CanBeDismissedByTappingOutsideOfPopupProperty, value);
    }

    /// <summary>Raised once the popup is shown.</summary>
    public event EventHandler<PopupOpenedEventArgs> Opened;

    /// <summary>
    /// Closes the popup: OnClosed runs, then the ShowPopupAsync that opened it returns
    /// <paramref name="result"/>. Does nothing when the popup is not open.
    /// </summary>
    public void Close(object result = null) => _ = CloseCore(result);

    /// <summary>Runs when the popup closes, before its caller gets the result.</summary>
    protected virtual Task OnClosed(object result, bool wasDismissedByTappingOutsideOfPopup, CancellationToken token = default)
        => Task.CompletedTask;

    internal Task<object> Open(Page page)
    {
        if (result != null)
            throw new InvalidOperationException("This popup is already open.");

        result = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
        var task = result.Task;
        // Shown over the page: resources and bindings look up through it, as on the screen.
        Parent = page;
        PopupExtensions.Add(this);
        Opened?.Invoke(this, new PopupOpenedEventArgs());
        return task;
    }

    private async Task CloseCore(object value)
    {
        var pending = result;
        if (pending == null)
            return;

        result = null;
        PopupExtensions.Remove(this);
        try
        {
            await OnClosed(value, false);
        }
        finally
        {
            Parent = null;
            pending.TrySetResult(value);
        }
    }
}
