// The device prompt: starts the app (stubs/Api must be running; see README) and reads one action
// a line: "tap <n|text>", "type <n|text> = <text>", "scroll [n|text]", "go <route>", "back", "offline", "online",
// "sleep", "wake", "show", "quit".
using Bravovan.Host;

var apiBaseUrl = Environment.GetEnvironmentVariable("BRAVOVAN_API_BASE_URL") ?? "http://127.0.0.1:5080/api/v1";
var dataDirectory = Environment.GetEnvironmentVariable("BRAVOVAN_DATA_DIR")
    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".bravovan");
Microsoft.Identity.Client.PublicClientApplication.InteractivePrompt = flow =>
{
    Console.Write($"[{flow}] member id (empty cancels): ");
    return Task.FromResult(Console.ReadLine());
};
Essentials.PickPrompt = picker =>
{
    Console.Write($"[{picker}] path of a file on this machine (empty cancels): ");
    return Task.FromResult(Console.ReadLine());
};
// Here a biometric check is answered at the console instead of by the device's sensor. "y" or
// "yes" accepts, in any case and with spaces trimmed; any other answer refuses, and so does the
// end of input.
Plugin.Maui.Biometric.BiometricAuthenticationService.Prompt = title =>
{
    Console.Write($"[{title}] accept (y) or refuse (n): ");
    return Task.FromResult(Console.ReadLine()?.Trim().ToLowerInvariant() is "y" or "yes");
};

var host = await HostApp.StartAsync(dataDirectory, apiBaseUrl);
var screen = new TouchScreen(host);
Console.WriteLine(await screen.RenderAsync());
while (Console.ReadLine() is { } line)
{
    var (verb, rest) = line.Trim().Split(' ', 2) is var parts ? (parts[0], parts.Length > 1 ? parts[1] : "") : ("", "");
    try
    {
        switch (verb)
        {
            case "quit": return;
            case "tap": await screen.TapAsync(rest); break;
            case "type":
                var pair = rest.Split('=', 2);
                await screen.TypeAsync(pair[0].Trim(), pair.Length > 1 ? pair[1].Trim() : "");
                break;
            case "go": await host.GoToAsync(rest); await host.SettleAsync(); break;
            case "back": await screen.BackAsync(); break;
            case "scroll": await screen.ScrollAsync(rest.Length > 0 ? rest : "web view"); break;
            case "offline" or "online": Essentials.SetOnline(verb == "online"); break;
            case "sleep": await host.SleepAsync(); await host.SettleAsync(); break;
            case "wake": await host.WakeAsync(); await host.SettleAsync(); break;
            case "show": break;
            default: Console.WriteLine("tap <n|text> | type <n|text> = <text> | scroll [n|text] | go <route> | back | offline | online | sleep | wake | show | quit"); continue;
        }
    }
    catch (Exception ex)
    {
        Console.WriteLine($"! {ex.GetBaseException().Message}");
    }
    Console.WriteLine(await screen.RenderAsync());
}
