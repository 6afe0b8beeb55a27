// Stand-in for the phone's screen and touch, continued: web views (the page's text, its links, its form's
// fields and submit button; following, typing, submitting, scrolling to the end) and an activity that the
// app started in front of its own (its class and extras; the back key ends it).
using Android.Content;
using Bravovan.Stubs.WebView;
using Microsoft.Maui.Controls;

namespace Bravovan.Host;

public sealed partial class TouchScreen
{
    private sealed record WebLink(string Href);
    private sealed record WebField(string Name);
    private sealed record WebSubmit;

    private void WalkWeb(WebView web, object? item, List<string> lines, string indent)
    {
        if (web.Handler is not WebViewStandIn page) return;
        lines.Add($"{indent}[{Add(web, item, "web view")}] web view ({page.Url ?? "page"}; scroll to its end: scroll {_actions.Count})");
        lines.AddRange(page.Text.Split('\n').Where(l => l.Length > 0).Select(l => $"{indent}  {l}"));
        foreach (var (text, href) in page.Links)
            lines.Add($"{indent}  [{Add(web, new WebLink(href), text)}] link: {text} ({href})");
        foreach (var (name, label, value) in page.Fields)
            lines.Add($"{indent}  [{Add(web, new WebField(name), label)}] field ({label}): {value}");
        if (page.SubmitText is { } submit)
            lines.Add($"{indent}  [{Add(web, new WebSubmit(), submit)}] button: {submit}");
    }

    private static Task TapWebAsync(WebView web, object? item)
    {
        var page = (WebViewStandIn)web.Handler!;
        return item switch
        {
            WebLink link => page.FollowAsync(link.Href),
            WebSubmit => page.SubmitAsync(),
            _ => Task.CompletedTask,
        };
    }

    /// <summary>Scrolls the web view numbered or named <paramref name="target"/> to its end, as a swipe does.</summary>
    public async Task ScrollAsync(string target)
    {
        await host.UiAsync(() =>
        {
            var web = Find(target).Element as WebView ?? throw new InvalidOperationException($"{target} is not a web view");
            ((WebViewStandIn)web.Handler!).ScrollToEnd();
            return Task.CompletedTask;
        });
        await host.SettleAsync();
    }

    private static string RenderActivity(Intent intent, int requestCode) =>
        string.Join(Environment.NewLine, new[] { $"== activity {intent.ClassName} (started for a result, request {requestCode}; back ends it)" }
            .Concat(intent.ExtraValues.Select(e => $"  {e.Key} = {Short(e.Value?.ToString())}")));

    private static string Short(string? value) => value is { Length: > 40 } ? value[..40] + "..." : value ?? "";
}
