// Stand-in for the phone's screen and touch: prints what the current page shows (its route, its toolbar
// items and the text of its labels, entries and buttons, numbered) and carries out taps and typing on it.
using System.Collections;
using System.Reflection;
using Microsoft.Maui;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Microsoft.Maui.Controls;
using Bravovan.Stubs.WebView;

namespace Bravovan.Host;

public sealed partial class TouchScreen(HostApp host)
{
    private readonly List<(Element Element, object? Item, string Text)> _actions = new();

    /// <summary>What is shown on top: an open popup, else the current page.</summary>
    public Element Top => Popups.Top() ?? (Element)host.CurrentPage;

    public async Task<string> RenderAsync()
    {
        await WebViewStandIn.IdleAsync();
        await host.SettleAsync(100);
        return await host.OnUiAsync(Render);
    }

    public string Render()
    {
        _actions.Clear();
        if (host.Activity.Started is { } started) return RenderActivity(started.Intent, started.RequestCode);
        var lines = new List<string> { $"== {(host.Window.Page is Shell ? host.Shell.CurrentState?.Location : null)} ({Top.GetType().Name})" };
        if (host.Shell.CurrentItem is TabBar tabs && tabs.Items.Count > 1)
            lines.Add("tabs (go //<route>): " + string.Join(" | ", tabs.Items.Select(t => $"{t.Title} = {t.CurrentItem?.Route}")));
        if (host.Shell.CurrentItem is CustomTabBar { IsCenterViewShown: true } bar && Popups.Top() == null)
            lines.Add($"[{Add(bar, null, "assistant")}] (tap) assistant: the tab bar's middle button");
        // The navigation bar's toolbar items of the page, as the phone shows them above it.
        foreach (var item in Popups.Top() == null ? host.CurrentPage.ToolbarItems : [])
        {
            var shown = string.IsNullOrEmpty(item.Text) ? (item.IconImageSource as FileImageSource)?.File : item.Text;
            lines.Add($"[{Add(item, null, shown)}] toolbar item: {shown}{(item.IsEnabled ? "" : " (disabled)")}");
        }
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
                lines.Add($"{indent}[{Add(button, item, button.Text)}] button: {button.Text}{(button.IsEnabled ? "" : " (disabled)")}");
                return;
            case Entry entry:
                lines.Add($"{indent}[{Add(entry, item, entry.Placeholder)}] entry ({entry.Placeholder}): {entry.Text}");
                return;
            case Editor editor:
                lines.Add($"{indent}[{Add(editor, item, editor.Placeholder)}] editor ({editor.Placeholder}): {editor.Text}");
                return;
            case Picker picker:
                // The picker's Items hold each option as it displays it (its ItemDisplayBinding applied).
                lines.Add($"{indent}[{Add(picker, item, picker.Title)}] picker ({picker.Title}): {(picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : "")} | options: {string.Join(" / ", picker.Items)}");
                return;
            case DatePicker date:
                lines.Add($"{indent}[{Add(date, item, "date")}] date: {((IDatePicker)date).Date?.ToString(date.Format)}");
                return;
            case ImageButton image:
                var source = (image.Source as FileImageSource)?.File ?? image.Source?.ToString();
                lines.Add($"{indent}[{Add(image, item, source)}] image button: {source}");
                return;
            case Label label:
                var text = label.FormattedText?.ToString() is { Length: > 0 } formatted ? formatted : label.Text;
                if (!string.IsNullOrWhiteSpace(text))
                    lines.Add(Tappable(label) ? $"{indent}[{Add(label, item, text)}] {text}" : $"{indent}{text}");
                return;
            case CheckBox or Switch or RadioButton:
                lines.Add($"{indent}[{Add(element, item, element.GetType().Name)}] {element.GetType().Name.ToLowerInvariant()}: {element switch { CheckBox c => c.IsChecked, Switch s => s.IsToggled, RadioButton r => r.IsChecked, _ => false }} {(element as RadioButton)?.Content}");
                return;
            case SwitchControl toggle:
                // The app's own switch: the label beside it and whether it is on; a tap reaches its tappable area.
                lines.Add($"{indent}[{Add(toggle.Content, item, Beside(toggle))}] switch: {toggle.IsOn} {Beside(toggle)}");
                return;
            case ItemsView itemsView:
                WalkItems(itemsView, lines, depth);
                return;
            case WebView web:
                WalkWeb(web, item, lines, indent);
                return;
        }

        if (element is View view && Tappable(view))
        {
            lines.Add($"{indent}[{Add(view, item, Texts(view))}] (tap)");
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
        var groupable = itemsView as GroupableItemsView;
        foreach (var entry in items)
        {
            if (groupable?.IsGrouped != true)
            {
                WalkItem(itemsView, itemsView.ItemTemplate, entry, lines, depth);
                continue;
            }
            // A grouped list shows each group's header, then the group's rows, each bound to its own item.
            if (groupable.GroupHeaderTemplate != null) WalkItem(itemsView, groupable.GroupHeaderTemplate, entry, lines, depth, row: false);
            foreach (var item in entry as IEnumerable ?? Array.Empty<object>())
                WalkItem(itemsView, itemsView.ItemTemplate, item, lines, depth + 1);
        }
    }

    private void WalkItem(ItemsView itemsView, DataTemplate? template, object? item, List<string> lines, int depth, bool row = true)
    {
        try
        {
            if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, itemsView);
            if (template?.CreateContent() is not View content)
            {
                lines.Add($"{new string(' ', depth)}[{Add(itemsView, item, item?.ToString() ?? "")}] {item}");
                return;
            }
            content.BindingContext = item;
            content.Parent = itemsView;
            if (row) lines.Add($"{new string(' ', depth)}[{Add(itemsView, item, Texts(content))}] item");
            Walk(content, row ? item : null, lines, depth + 1);
        }
        catch (Exception ex)
        {
            // A template the app can't fill for this item shows as a line, as a blank cell would.
            lines.Add($"{new string(' ', depth)}(item not shown: {ex.GetBaseException().Message})");
        }
    }

    private int Add(Element element, object? item, string? text)
    {
        _actions.Add((element, item, text ?? string.Empty));
        return _actions.Count;
    }

    /// <summary>The text of the label beside a view: the last label before it in its layout, else before the layout that holds it.</summary>
    private static string? Beside(Element element)
    {
        for (var e = element; e.Parent is Layout layout; e = layout)
            if (layout.Children.TakeWhile(c => !ReferenceEquals(c, e)).OfType<Label>().LastOrDefault() is { } label) return label.Text;
        return null;
    }

    private static bool Tappable(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

    /// <summary>All that a tappable area or a list row shows, so that any of its texts finds it.</summary>
    private static string Texts(Element element) => element switch
    {
        VisualElement { IsVisible: false } => "",
        Label l => l.Text ?? l.FormattedText?.ToString() ?? "",
        Button b => b.Text ?? "",
        _ => string.Join(" ", ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().Select(Texts).Where(t => t.Length > 0)),
    };

    /// <summary>Taps what is numbered <paramref name="target"/>, or the thing showing just that text (the innermost of several), else the one
    /// showing the least text besides it (a button before the row that holds it, a row's tappable
    /// area before the row).</summary>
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
            case ToolbarItem toolbarItem: if (toolbarItem.IsEnabled) ((IMenuItemController)toolbarItem).Activate(); break;
            case WebView web: await TapWebAsync(web, item); break;
            case ImageButton image: ((IButtonController)image).SendClicked(); break;
            case SelectableItemsView list when item != null:
                // Selecting the row raises the list's SelectionChanged and runs its SelectionChangedCommand.
                list.SelectedItem = item;
                break;
            case View view:
                // SendTapped runs the recognizer's command and raises Tapped, as a touch does.
                foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>())
                {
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
        var (element, item, _) = Find(target);
        switch (element)
        {
            case WebView web when item is WebField field:
                ((WebViewStandIn)web.Handler!).Type(field.Name, text);
                break;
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
                var options = picker.Items.ToList();
                var index = options.FindIndex(o => o.Equals(text, StringComparison.OrdinalIgnoreCase)) is >= 0 and var exact
                    ? exact : options.FindIndex(o => o.Contains(text, StringComparison.OrdinalIgnoreCase));
                if (index < 0) throw new InvalidOperationException($"{target} has no option \"{text}\"");
                ((IView)picker).IsFocused = true;
                picker.SelectedIndex = index;
                ((IView)picker).IsFocused = false;
                break;
            case DatePicker date:
                var picked = DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
                ((IView)date).IsFocused = true;
                ((IDatePicker)date).Date = picked;
                ((IView)date).IsFocused = false;
                break;
            default:
                throw new InvalidOperationException($"{target} can't be typed into");
        }
    }

    public async Task BackAsync()
    {
        await host.UiAsync(async () =>
        {
            if (host.Activity.Started != null)
            {
                // The started activity's back key ends it: the app gets a canceled result.
                host.Activity.FinishStarted(Android.App.Result.Canceled, null!);
            }
            else if (!await Popups.CloseTopAsync())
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
        return (_actions.LastOrDefault(a => a.Text.Trim().Equals(target, StringComparison.OrdinalIgnoreCase)) is { Element: not null } exact ? exact
                : _actions.Select((a, i) => (a, i)).Where(x => x.a.Text.Contains(target, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(x => x.a.Text.Length).ThenByDescending(x => x.i).Select(x => x.a).FirstOrDefault()) is { Element: not null } found
            ? found
            : throw new InvalidOperationException($"nothing to tap shows \"{target}\"");
    }
}
