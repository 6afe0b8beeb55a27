// Stands in for the phone's web view engine behind MAUI's WebView (on Android, Android.Webkit.WebView):
// it fetches the page of the view's Source over HTTP (HTML sources are kept as given), posts forms
// ("LoadForm" command, or a tap on the page's submit button), follows redirects and cookies, raises the
// view's Navigating/Navigated with the address reached, and answers the one script form the app evaluates,
// document.getElementById('x').value. No script runs and nothing is drawn: Text is what the page shows.
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace Bravovan.Stubs.WebView;

public sealed partial class WebViewStandIn : ViewHandler<IWebView, object>, IWebViewDelegate
{
    private static readonly PropertyMapper<IWebView, WebViewStandIn> Mapper = new()
    {
        [nameof(IWebView.Source)] = (handler, view) => view.Source?.Load(handler),
    };

    private static readonly CommandMapper<IWebView, WebViewStandIn> Commands = new()
    {
        [nameof(IWebView.EvaluateJavaScriptAsync)] = (handler, _, args) =>
        {
            if (args is EvaluateJavaScriptAsyncRequest request) request.SetResult(handler.Evaluate(request.Script));
        },
        // A form post into the view: args are the address and the url-encoded fields.
        ["LoadForm"] = (handler, _, args) =>
        {
            if (args is string[] { Length: 2 } form) handler.Go(HttpMethod.Post, form[0], form[1]);
        },
    };

    private static readonly JsonSerializerOptions Json = new() { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    private readonly HttpClient _http = new(new HttpClientHandler { CookieContainer = new CookieContainer() });

    public WebViewStandIn() : base(Mapper, Commands) { }

    /// <summary>The address and HTML of the page shown, and the last load (tests and the device await it).</summary>
    public string? Url { get; private set; }
    public string Html { get; private set; } = "";
    public Task Loading { get; private set; } = Task.CompletedTask;

    /// <summary>The page's text without its markup, as a person would read it.</summary>
    public string Text => WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Html, "<(script|style|head)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase), "<[^>]+>", " ")).Trim();

    /// <summary>Gives every WebView shown under <paramref name="root"/> (a window or Shell) this engine, as the platform does.</summary>
    public static void Attach(Element root)
    {
        void Give(Element e)
        {
            if (e is Microsoft.Maui.Controls.WebView { Handler: null } view) view.Handler = new WebViewStandIn();
        }
        root.DescendantAdded += (_, e) => Give(e.Element);
        foreach (var e in ((IElementController)root).Descendants()) Give(e);
    }

    /// <summary>A tap on the page's submit button: posts the first form's fields to its action.</summary>
    public Task SubmitAsync()
    {
        var form = FormRegex().Match(Html);
        if (!form.Success) return Task.CompletedTask;
        var fields = InputRegex().Matches(form.Groups["body"].Value)
            .Select(m => (Name: Attr(m.Value, "name"), Value: Attr(m.Value, "value") ?? ""))
            .Where(f => f.Name != null)
            .Select(f => $"{WebUtility.UrlEncode(f.Name)}={WebUtility.UrlEncode(f.Value)}");
        var action = Attr(form.Value, "action") ?? Url ?? "";
        var post = string.Equals(Attr(form.Value, "method"), "post", StringComparison.OrdinalIgnoreCase);
        return Go(post ? HttpMethod.Post : HttpMethod.Get, action, string.Join("&", fields));
    }

    void IWebViewDelegate.LoadHtml(string? html, string? baseUrl)
    {
        Html = html ?? "";
        Url = baseUrl;
    }

    void IWebViewDelegate.LoadUrl(string? url)
    {
        if (!string.IsNullOrEmpty(url)) Go(HttpMethod.Get, url, null);
    }

    private Task Go(HttpMethod method, string url, string? form) => Loading = LoadAsync(method, url, form);

    private async Task LoadAsync(HttpMethod method, string url, string? form)
    {
        var target = Url != null && !url.Contains("://") ? new Uri(new Uri(Url), url) : new Uri(url);
        if (VirtualView.Navigating(WebNavigationEvent.NewPage, target.ToString())) return;
        var result = WebNavigationResult.Success;
        try
        {
            using var request = new HttpRequestMessage(method, method == HttpMethod.Get && !string.IsNullOrEmpty(form)
                ? new Uri(target + (target.Query.Length > 0 ? "&" : "?") + form) : target);
            if (method == HttpMethod.Post)
                request.Content = new StringContent(form ?? "", System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
            using var response = await _http.SendAsync(request);
            Html = await response.Content.ReadAsStringAsync();
            Url = response.RequestMessage?.RequestUri?.ToString() ?? target.ToString();
            if (!response.IsSuccessStatusCode) result = WebNavigationResult.Failure;
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
        {
            Html = "";
            Url = target.ToString();
            result = ex is TaskCanceledException ? WebNavigationResult.Timeout : WebNavigationResult.Failure;
        }
        VirtualView.Navigated(WebNavigationEvent.NewPage, Url, result);
    }

    /// <summary>Answers as Android's engine does: the value as JSON, or null.</summary>
    private string Evaluate(string script)
    {
        var id = Regex.Match(Regex.Unescape(script), @"getElementById\(\s*['""]([^'""]+)['""]\s*\)\.value");
        if (!id.Success) return "null";
        var element = Regex.Matches(Html, "<(input|textarea|select)\\b[^>]*>", RegexOptions.IgnoreCase)
            .FirstOrDefault(m => Attr(m.Value, "id") == id.Groups[1].Value);
        return element == null ? "null" : JsonSerializer.Serialize(Attr(element.Value, "value") ?? "", Json);
    }

    private static string? Attr(string tag, string name)
    {
        var m = Regex.Match(tag, $"\\b{name}\\s*=\\s*(\"([^\"]*)\"|'([^']*)')", RegexOptions.IgnoreCase);
        return m.Success ? WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value) : null;
    }

    protected override object CreatePlatformView() => new();

    [GeneratedRegex("<form\\b[^>]*>(?<body>.*?)</form>", RegexOptions.Singleline | RegexOptions.IgnoreCase)]
    private static partial Regex FormRegex();

    [GeneratedRegex("<input\\b[^>]*>", RegexOptions.IgnoreCase)]
    private static partial Regex InputRegex();
}
