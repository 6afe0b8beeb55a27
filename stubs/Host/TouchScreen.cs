// Stand-in for the phone's screen and touch: prints what the current page shows (its route and the
// text of its labels, entries and buttons, numbered) and carries out taps and typing on it.
using System.Collections;
using System.Reflection;
using Microsoft.Maui;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Microsoft.Maui.Controls;

namespace Bravovan.Host;

public sealed class TouchScreen(HostApp host)
{
    private readonly List<(Element Element, object? Item, string Text)> _actions = new();

    /// <summary>What is shown on top: an open popup, else the current page.</summary>
    public Element Top => Popups.Top() ?? (Element)host.CurrentPage;

    public Task<string> RenderAsync() => host.OnUiAsync(Render);

    public string Render()
    {
        _actions.Clear();
        var lines = new List<string> { $"== {host.Shell.CurrentState?.Location} ({Top.GetType().Name})" };
        if (host.Shell.CurrentItem is TabBar tabs && tabs.Items.Count > 1)
            lines.Add("tabs (go //<route>): " + string.Join(" | ", tabs.Items.Select(t => $"{t.Title} = {t.CurrentItem?.Route}")));
        if (host.Shell.CurrentItem is CustomTabBar { IsCenterViewShown: true } bar && Popups.Top() == null)
            lines.Add($"[{Add(bar, null, "assistant")}] (tap) assistant: the tab bar's middle button");
        Walk(Top, null, lines, 0);
        return string.Join(Environment.NewLine, lines);
    }

    private void Walk(Element element, object? item, List<string> lines, int depth)
    {
        if (element is VisualElement { IsVisible: false }) return;
        var indent = new string(' ', Math.Min(depth, 12));
        switch (element)
        {
            case Button button:
                lines.Add($"{indent}[{Add(button, item, button.Text)}] button: {button.Text}");
                return;
            case Entry entry:
                lines.Add($"{indent}[{Add(entry, item, entry.Placeholder)}] entry ({entry.Placeholder}): {entry.Text}");
                return;
            case Editor editor:
                lines.Add($"{indent}[{Add(editor, item, editor.Placeholder)}] editor ({editor.Placeholder}): {editor.Text}");
                return;
            case Picker picker:
                var options = picker.ItemsSource?.Cast<object>().Select(o => DisplayOf(picker, o)) ?? picker.Items;
                lines.Add($"{indent}[{Add(picker, item, picker.Title)}] picker ({picker.Title}): {DisplayOf(picker, picker.SelectedItem)} | options: {string.Join(" / ", options)}");
                return;
            case Label label:
                var text = label.FormattedText?.ToString() is { Length: > 0 } formatted ? formatted : label.Text;
                if (!string.IsNullOrWhiteSpace(text))
                    lines.Add(Tappable(label) ? $"{indent}[{Add(label, item, text)}] {text}" : $"{indent}{text}");
                return;
            case CheckBox or Switch or RadioButton:
                lines.Add($"{indent}[{Add(element, item, element.GetType().Name)}] {element.GetType().Name.ToLowerInvariant()}: {element switch { CheckBox c => c.IsChecked, Switch s => s.IsToggled, RadioButton r => r.IsChecked, _ => false }} {(element as RadioButton)?.Content}");
                return;
            case ItemsView itemsView:
                WalkItems(itemsView, lines, depth);
                return;
        }

        if (element is View view && Tappable(view))
        {
            lines.Add($"{indent}[{Add(view, item, FirstText(view))}] (tap)");
        }

        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
        {
            Walk(child, item, lines, depth + 1);
        }
    }

    /// <summary>There is no platform list here, so each item is built from the list's template.</summary>
    private void WalkItems(ItemsView itemsView, List<string> lines, int depth)
    {
        if (itemsView.ItemsSource is not IEnumerable items) return;
        foreach (var item in items)
        {
            try
            {
                var template = itemsView.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, itemsView) : itemsView.ItemTemplate;
                if (template?.CreateContent() is not View content)
                {
                    lines.Add($"{new string(' ', depth)}[{Add(itemsView, item, item?.ToString() ?? "")}] {item}");
                    continue;
                }
                content.BindingContext = item;
                content.Parent = itemsView;
                lines.Add($"{new string(' ', depth)}[{Add(itemsView, item, FirstText(content))}] item");
                Walk(content, item, lines, depth + 1);
            }
            catch (Exception ex)
            {
                // A template the app can't fill for this item shows as a line, as a blank cell would.
                lines.Add($"{new string(' ', depth)}(item not shown: {ex.GetBaseException().Message})");
            }
        }
    }

    private int Add(Element element, object? item, string? text)
    {
        _actions.Add((element, item, text ?? string.Empty));
        return _actions.Count;
    }

    private static bool Tappable(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

    private static string FirstText(Element element) => element switch
    {
        Label l => l.Text ?? l.FormattedText?.ToString() ?? "",
        Button b => b.Text ?? "",
        _ => ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().Select(FirstText).FirstOrDefault(t => t.Length > 0) ?? "",
    };

    private static string DisplayOf(Picker picker, object? value) =>
        value == null ? "" : picker.ItemDisplayBinding is Binding b && b.Path is { Length: > 0 } path
            ? value.GetType().GetProperty(path)?.GetValue(value)?.ToString() ?? value.ToString()!
            : value.ToString()!;

    /// <summary>Taps what is numbered <paramref name="target"/>, or the first thing showing that text.</summary>
    public async Task TapAsync(string target)
    {
        await host.UiAsync(() => Tap(target));
        await host.SettleAsync();
    }

    private async Task Tap(string target)
    {
        var action = Find(target);
        var (element, item, _) = action;
        switch (element)
        {
            case Button button:
                ((IButtonController)button).SendClicked();
                break;
            case CheckBox checkBox: checkBox.IsChecked = !checkBox.IsChecked; break;
            case Switch toggle: toggle.IsToggled = !toggle.IsToggled; break;
            case RadioButton radio: radio.IsChecked = true; break;
            case CustomTabBar bar: bar.TapCenterView(); break;
            case SelectableItemsView list when item != null:
                list.SelectedItem = item;
                if (list.SelectionChangedCommand?.CanExecute(list.SelectionChangedCommandParameter ?? item) == true)
                    list.SelectionChangedCommand.Execute(list.SelectionChangedCommandParameter ?? item);
                break;
            case View view:
                foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>())
                {
                    var parameter = tap.CommandParameter;
                    if (tap.Command?.CanExecute(parameter) == true) tap.Command.Execute(parameter);
                    typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)
                        ?.Invoke(tap, tap.GetType().GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!.GetParameters().Length == 2
                            ? new object?[] { view, null } : new object?[] { view });
                }
                break;
        }
    }

    public async Task TypeAsync(string target, string text)
    {
        await host.UiAsync(() => { Type(target, text); return Task.CompletedTask; });
        await host.SettleAsync();
    }

    private void Type(string target, string text)
    {
        switch (Find(target).Element)
        {
            case Entry entry:
                ((IView)entry).IsFocused = true;
                entry.Text = text;
                entry.SendCompleted();
                ((IView)entry).IsFocused = false;
                break;
            case Editor editor:
                ((IView)editor).IsFocused = true;
                editor.Text = text;
                ((IView)editor).IsFocused = false;
                break;
            case Picker picker:
                var index = (picker.ItemsSource?.Cast<object>() ?? picker.Items).Select((o, i) => (o, i))
                    .First(x => DisplayOf(picker, x.o).Contains(text, StringComparison.OrdinalIgnoreCase)).i;
                picker.SelectedIndex = index;
                break;
            default:
                throw new InvalidOperationException($"{target} can't be typed into");
        }
    }

    public async Task BackAsync()
    {
        await host.UiAsync(async () =>
        {
            if (!await Popups.CloseTopAsync())
            {
                await host.Shell.GoToAsync("..");
            }
        });
        await host.SettleAsync();
    }

    private (Element Element, object? Item, string Text) Find(string target)
    {
        // A number names an item of the screen last printed; a text is looked up on the screen as it is now.
        var numbered = int.TryParse(target, out var number);
        if (_actions.Count == 0 || !numbered) Render();
        if (numbered && number >= 1 && number <= _actions.Count) return _actions[number - 1];
        return _actions.FirstOrDefault(a => a.Text.Contains(target, StringComparison.OrdinalIgnoreCase)) is { Element: not null } found
            ? found
            : throw new InvalidOperationException($"nothing to tap shows \"{target}\"");
    }
}
