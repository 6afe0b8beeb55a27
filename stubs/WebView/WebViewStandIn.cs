// Stands in for the phone's web view engine behind MAUI's WebView (on Android, Android.Webkit.WebView):
// it fetches the page of the view's Source over HTTP (HTML sources are kept as given), posts forms
// ("LoadForm" command, or a tap on the page's submit button), follows redirects and cookies, raises the
// view's Navigating/Navigated with the address reached, and answers the one script form the app evaluates,
// document.getElementById('x').value. No script runs and nothing is drawn: Text is what the page shows, with
// its links and form fields; a person follows a link, types into a field or scrolls the page to its end
// (its platform view, Android's WebView, raises ScrollChange as on a phone).
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace Bravovan.Stubs.WebView;

public sealed partial class WebViewStandIn : ViewHandler<IWebView, object>, IWebViewHandler, IWebViewDelegate
{
    // The app's own mappings for web views (WebViewHandler.Mapper) run on this engine too.
    private static readonly PropertyMapper<IWebView, WebViewStandIn> Mapper = new(WebViewHandler.Mapper)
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
    private readonly Dictionary<string, string> _typed = new();
    private static readonly HashSet<Task> Pending = new();

    /// <summary>The height of the view and of a line of the page, in the platform view's pixels.</summary>
    private const int ViewHeight = 600, LineHeight = 20;

    public WebViewStandIn() : base(Mapper, Commands) { }

    /// <summary>The address and HTML of the page shown, and the last load (tests and the device await it).</summary>
    public string? Url { get; private set; }
    public string Html { get; private set; } = "";
    public Task Loading { get; private set; } = Task.CompletedTask;

    /// <summary>The page's text without its markup, as a person would read it.</summary>
    public string Text => string.Join("\n", WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Regex.Replace(Html,
            "<(script|style|head)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase),
            "</?(p|br|h\\d|li|tr|div|table|ul|ol)\\b[^>]*>", "\n", RegexOptions.IgnoreCase), "<[^>]+>", " "))
        .Split('\n').Select(l => Regex.Replace(l, "\\s+", " ").Trim()).Where(l => l.Length > 0));

    /// <summary>The page's links (text and address) and the fields of its first form a person can fill.</summary>
    public IEnumerable<(string Text, string Href)> Links => Regex.Matches(Html, "<a\\b[^>]*>(.*?)</a>", RegexOptions.Singleline | RegexOptions.IgnoreCase)
        .Select(m => (WebUtility.HtmlDecode(Regex.Replace(m.Groups[1].Value, "<[^>]+>", " ")).Trim(), Attr(m.Value, "href") ?? ""))
        .Where(l => l.Item2.Length > 0);

    public IEnumerable<(string Name, string Label, string Value)> Fields => Regex.Matches(FormRegex().Match(Html).Groups["body"].Value, "<(input|textarea)\\b[^>]*>", RegexOptions.IgnoreCase)
        .Where(m => Attr(m.Value, "name") != null && Attr(m.Value, "type") is not ("hidden" or "submit" or "button"))
        .Select(m => (Attr(m.Value, "name")!, Attr(m.Value, "placeholder") ?? Attr(m.Value, "name")!, Value(m.Value)));

    /// <summary>The text of the form's submit button, when the page has a form.</summary>
    public string? SubmitText => FormRegex().Match(Html) is { Success: true } form
        ? Regex.Match(form.Value, "<button\\b[^>]*>(.*?)</button>", RegexOptions.Singleline | RegexOptions.IgnoreCase) is { Success: true } b
            ? WebUtility.HtmlDecode(Regex.Replace(b.Groups[1].Value, "<[^>]+>", "")).Trim()
            : Regex.Match(form.Value, "<input\\b[^>]*type\\s*=\\s*[\"']submit[^>]*>", RegexOptions.IgnoreCase) is { Success: true } i ? Attr(i.Value, "value") ?? "Submit" : null
        : null;

    /// <summary>Typing into a field of the page.</summary>
    public void Type(string name, string value) => _typed[name] = value;

    /// <summary>A tap on a link: the view navigates to it (the app may cancel, as its Navigating handlers do).</summary>
    public Task FollowAsync(string href) => Go(HttpMethod.Get, href, null);

    /// <summary>A swipe to the page's end: the platform view scrolls and reports it.</summary>
    public void ScrollToEnd()
    {
        var view = (Android.Webkit.WebView)PlatformView;
        view.ScrollTo(0, Math.Max(0, (int)(view.ContentHeight * view.Scale) - view.Height));
    }

    /// <summary>Waits until every web view's page has loaded (at most a few seconds).</summary>
    public static Task IdleAsync()
    {
        Task[] loads;
        lock (Pending) loads = Pending.ToArray();
        return Task.WhenAny(Task.WhenAll(loads), Task.Delay(5000));
    }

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
            .Select(m => (Name: Attr(m.Value, "name"), Value: Value(m.Value)))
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
        Shown();
    }

    /// <summary>A new page shows from its top, with no typed values.</summary>
    private void Shown()
    {
        _typed.Clear();
        var view = (Android.Webkit.WebView)PlatformView;
        view.ContentHeight = Text.Split('\n').Length * LineHeight;
        view.ScrollTo(0, 0);
    }

    /// <summary>A field's value: what was typed into it, else the page's.</summary>
    private string Value(string tag) => _typed.TryGetValue(Attr(tag, "name") ?? "", out var typed) ? typed : Attr(tag, "value") ?? "";

    void IWebViewDelegate.LoadUrl(string? url)
    {
        if (!string.IsNullOrEmpty(url)) Go(HttpMethod.Get, url, null);
    }

    private Task Go(HttpMethod method, string url, string? form)
    {
        var loading = Loading = LoadAsync(method, url, form);
        lock (Pending) Pending.Add(loading);
        loading.ContinueWith(t => { lock (Pending) Pending.Remove(t); });
        return loading;
    }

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
        Shown();
        VirtualView.Navigated(WebNavigationEvent.NewPage, Url, result);
    }

    /// <summary>Answers as Android's engine does: the value as JSON, or null.</summary>
    private string Evaluate(string script)
    {
        var id = Regex.Match(Regex.Unescape(script), @"getElementById\(\s*['""]([^'""]+)['""]\s*\)\.value");
        if (!id.Success) return "null";
        var element = Regex.Matches(Html, "<(input|textarea|select)\\b[^>]*>", RegexOptions.IgnoreCase)
            .FirstOrDefault(m => Attr(m.Value, "id") == id.Groups[1].Value);
        return element == null ? "null" : JsonSerializer.Serialize(Value(element.Value), Json);
    }

    private static string? Attr(string tag, string name)
    {
        var m = Regex.Match(tag, $"\\b{name}\\s*=\\s*(\"([^\"]*)\"|'([^']*)')", RegexOptions.IgnoreCase);
        return m.Success ? WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value) : null;
    }

    protected override object CreatePlatformView() => new Android.Webkit.WebView(ViewHeight);

    [GeneratedRegex("<form\\b[^>]*>(?<body>.*?)</form>", RegexOptions.Singleline | RegexOptions.IgnoreCase)]
    private static partial Regex FormRegex();

    [GeneratedRegex("<input\\b[^>]*>", RegexOptions.IgnoreCase)]
    private static partial Regex InputRegex();
}
