// Stand-in for the phone's dialogs: an alert or an action sheet that a page opens itself
// (DisplayAlert, DisplayActionSheet) shows on top of the screen, its title, message and choices as
// buttons, until a choice is tapped or the back key cancels it. MAUI's alert manager finds these by
// the keys below in the window's services.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Bravovan.Host;

public static class Dialogs
{
    public const string AlertKey = "Microsoft.Maui.Controls.DisplayAlert";
    public const string ActionSheetKey = "Microsoft.Maui.Controls.DisplayActionSheet";

    private static readonly List<(Layout View, Action Cancel)> open = new();

    public static Element? Top()
    {
        lock (open) return open.LastOrDefault().View;
    }

    public static Task<bool> AlertAsync(Page page, AlertArguments arguments) =>
        Show(arguments.Title, arguments.Message, [(arguments.Accept, true), (arguments.Cancel, false)], false);

    public static Task<string> ActionSheetAsync(Page page, ActionSheetArguments arguments) =>
        Show(arguments.Title, null, arguments.Buttons.Append(arguments.Destruction).Append(arguments.Cancel).Select(b => (b, b)), arguments.Cancel);

    /// <summary>The back key: cancels the dialog on top, if one is open.</summary>
    public static bool CancelTop()
    {
        Action? cancel;
        lock (open) cancel = open.Count > 0 ? open[^1].Cancel : null;
        cancel?.Invoke();
        return cancel != null;
    }

    private static Task<T> Show<T>(string? title, string? message, IEnumerable<(string? Text, T Result)> choices, T canceled)
    {
        var done = new TaskCompletionSource<T>();
        var view = new VerticalStackLayout();
        foreach (var text in new[] { title, message }.Where(t => !string.IsNullOrEmpty(t)))
            view.Add(new Label { Text = text });
        void Close(T result)
        {
            lock (open) open.RemoveAll(d => d.View == view);
            done.TrySetResult(result);
        }
        foreach (var (text, result) in choices.Where(c => !string.IsNullOrEmpty(c.Text)))
        {
            var button = new Button { Text = text };
            button.Clicked += (_, _) => Close(result);
            view.Add(button);
        }
        lock (open) open.Add((view, () => Close(canceled)));
        return done.Task;
    }
}
