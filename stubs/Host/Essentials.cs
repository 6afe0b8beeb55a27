// Stand-in for the phone's platform services (MAUI Essentials on Android): preferences and secure
// storage in files, a connection that the person can turn off and on, app and device facts, the file and
// photo pickers and the camera (they ask the person for the path of a file on this machine), and the browser, launcher, dialer
// and share sheet, which here only record what the app asked them to open.
using System.Reflection;
using CommunityToolkit.Maui.Storage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Media;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;

namespace Bravovan.Host;

public static class Essentials
{
    /// <summary>What the app asked the device to open (browser, launcher, dialer, share), newest last.</summary>
    public static List<string> Opened { get; } = new();

    private static readonly HostConnectivity connectivity = new();

    /// <summary>Turns the phone's connection off or on (airplane mode), as the app then reads it.</summary>
    public static void SetOnline(bool online) => connectivity.Set(online);

    /// <summary>Asks the person what the picker named picks: the path of a file on this machine (several, split by ';', where
    /// the picker takes several); an empty answer cancels, as closing the picker does.</summary>
    public static Func<string, Task<string?>>? PickPrompt { get; set; }

    public static void Install(string dataDirectory, HostDispatcher dispatcher)
    {
        Directory.CreateDirectory(dataDirectory);
        Set(typeof(Preferences), "SetDefault", new FilePreferences(Path.Combine(dataDirectory, "preferences.json")));
        Set(typeof(SecureStorage), "SetDefault", new FileSecureStorage(Path.Combine(dataDirectory, "secure.json")));
        Set(typeof(Connectivity), "SetCurrent", connectivity);
        Set(typeof(AppInfo), "SetCurrent", new HostAppInfo());
        Set(typeof(DeviceInfo), "SetCurrent", new HostDeviceInfo());
        Set(typeof(FileSystem), "SetCurrent", new HostFileSystem(dataDirectory));
        Set(typeof(FilePicker), "SetDefault", new HostPickers());
        Set(typeof(MediaPicker), "SetDefault", new HostPickers());
        Set(typeof(Browser), "SetDefault", new HostOpener());
        Set(typeof(Launcher), "SetDefault", new HostOpener());
        Set(typeof(PhoneDialer), "SetDefault", new HostOpener());
        Set(typeof(Share), "SetDefault", new HostOpener());
        // A new start reads the launch history again, as a new process on the phone does.
        Set(typeof(VersionTracking), "SetDefault", null);
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
            .Invoke(null, new object[] { (Func<bool>)(() => dispatcher.IsMainThread), (Action<Action>)(action => dispatcher.Dispatch(action)) });
    }

    private static void Set(Type type, string method, object? implementation) =>
        type.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic)!.Invoke(null, new[] { implementation });

    private sealed class FilePreferences(string path) : IPreferences
    {
        private readonly object _gate = new();
        private Dictionary<string, string> Load() => File.Exists(path)
            ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new()
            : new();
        /// <summary>
        /// Android keeps each shared name in its own preferences file; here all names share one
        /// JSON file, and a shared name only prefixes the key with "name:".
        /// </summary>
        private static string Key(string key, string? sharedName) => string.IsNullOrEmpty(sharedName) ? key : $"{sharedName}:{key}";

        public bool ContainsKey(string key, string? sharedName = null) { lock (_gate) return Load().ContainsKey(Key(key, sharedName)); }

        public void Remove(string key, string? sharedName = null)
        {
            lock (_gate) { var all = Load(); all.Remove(Key(key, sharedName)); File.WriteAllText(path, JsonConvert.SerializeObject(all)); }
        }

        public void Clear(string? sharedName = null)
        {
            lock (_gate)
            {
                var all = Load();
                foreach (var k in all.Keys.Where(k => string.IsNullOrEmpty(sharedName) ? !k.Contains(':') : k.StartsWith(sharedName + ":")).ToList())
                    all.Remove(k);
                File.WriteAllText(path, JsonConvert.SerializeObject(all));
            }
        }

        /// <summary>
        /// Any T is stored as its JSON text, whereas MAUI's Preferences accepts only a fixed set of
        /// simple types and throws NotSupportedException for others.
        /// </summary>
        public void Set<T>(string key, T value, string? sharedName = null)
        {
            lock (_gate) { var all = Load(); all[Key(key, sharedName)] = JsonConvert.SerializeObject(value); File.WriteAllText(path, JsonConvert.SerializeObject(all)); }
        }

        public T Get<T>(string key, T defaultValue, string? sharedName = null)
        {
            lock (_gate)
                return Load().TryGetValue(Key(key, sharedName), out var json) ? JsonConvert.DeserializeObject<T>(json)! : defaultValue;
        }
    }

    /// <summary>As Android's, reads and writes complete later, on another thread.</summary>
    private sealed class FileSecureStorage(string path) : ISecureStorage
    {
        private readonly FilePreferences _store = new(path);
        public Task<string?> GetAsync(string key) => Task.Run(() => _store.Get<string?>(key, null));
        public Task SetAsync(string key, string value) => Task.Run(() => _store.Set(key, value));
        public bool Remove(string key) { var had = _store.ContainsKey(key); _store.Remove(key); return had; }
        public void RemoveAll() => _store.Clear();
    }

    private sealed class HostConnectivity : IConnectivity
    {
        private bool _online = true;
        public IEnumerable<ConnectionProfile> ConnectionProfiles => _online ? new[] { ConnectionProfile.WiFi } : Array.Empty<ConnectionProfile>();
        public NetworkAccess NetworkAccess => _online ? NetworkAccess.Internet : NetworkAccess.None;
        public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;

        public void Set(bool online)
        {
            if (_online == online) return;
            _online = online;
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(NetworkAccess, ConnectionProfiles));
        }
    }

    private sealed class HostAppInfo : IAppInfo
    {
        public string PackageName => "com.bravovan.solrovo.mobile";
        public string Name => "Bravovan";
        public string VersionString => "1.0.0";
        public Version Version => new(1, 0, 0);
        public string BuildString => "1";
        /// <summary>
        /// An empty body: on Android this opens the app's page in the system settings.
        /// </summary>
        public void ShowSettingsUI() { }
        /// <summary>
        /// Always Light, where MAUI reads the theme the system asks for.
        /// </summary>
        public AppTheme RequestedTheme => AppTheme.Light;
        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    }

    private sealed class HostDeviceInfo : IDeviceInfo
    {
        public string Model => "Host";
        public string Manufacturer => "Host";
        public string Name => Environment.MachineName;
        public string VersionString => "14";
        public Version Version => new(14, 0);
        public DevicePlatform Platform => DevicePlatform.Android;
        public DeviceIdiom Idiom => DeviceIdiom.Phone;
        public DeviceType DeviceType => DeviceType.Physical;
    }

    private sealed class HostFileSystem(string dataDirectory) : IFileSystem
    {
        public string CacheDirectory => Directory.CreateDirectory(Path.Combine(dataDirectory, "cache")).FullName;
        public string AppDataDirectory => Directory.CreateDirectory(Path.Combine(dataDirectory, "data")).FullName;
        /// <summary>
        /// Opens the name as a path on this machine, relative to the working directory, where MAUI
        /// on Android opens it from the app package's assets.
        /// </summary>
        public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(filename));
        public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(filename));
    }

    private sealed class HostPickers : IFilePicker, IMediaPicker
    {
        private static async Task<List<FileResult>> Pick(string picker)
        {
            var answer = PickPrompt == null ? null : await PickPrompt(picker);
            return (answer ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(path => File.Exists(path) ? new PickedFile(Path.GetFullPath(path), ContentType(path)) : throw new FileNotFoundException("no such file", path))
                .ToList<FileResult>();
        }

        private static string ContentType(string path) => Path.GetExtension(path).ToLowerInvariant() switch
        {
            ".pdf" => "application/pdf",
            ".jpg" or ".jpeg" => "image/jpeg",
            ".png" => "image/png",
            _ => "application/octet-stream",
        };

        /// <summary>
        /// The options are ignored, so a file type filter in PickOptions narrows nothing, unlike
        /// the platform picker.
        /// </summary>
        public async Task<FileResult?> PickAsync(PickOptions? options = null) => (await Pick("files")).FirstOrDefault();
        public async Task<IEnumerable<FileResult>?> PickMultipleAsync(PickOptions? options = null) => await Pick("files");
        public bool IsCaptureSupported => true;
        public async Task<FileResult?> PickPhotoAsync(MediaPickerOptions? options = null) => (await Pick("photo gallery")).FirstOrDefault();
        public async Task<FileResult?> CapturePhotoAsync(MediaPickerOptions? options = null) => (await Pick("camera")).FirstOrDefault();
        public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
        public Task<FileResult?> PickVideoAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
        public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
        public Task<FileResult?> CaptureVideoAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
    }

    private sealed class HostOpener : IBrowser, ILauncher, IPhoneDialer, IShare
    {
        private static Task<bool> Record(string what) { lock (Opened) Opened.Add(what); Console.WriteLine($"[device] {what}"); return Task.FromResult(true); }
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => Record($"browser {uri}");
        /// <summary>
        /// Always true, where MAUI asks the platform whether any app can handle the URI.
        /// </summary>
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
        public Task<bool> OpenAsync(Uri uri) => Record($"open {uri}");
        public Task<bool> OpenAsync(OpenFileRequest request) => Record($"open file {request.File?.FullPath}");
        /// <summary>
        /// Always records and returns true, where MAUI returns false when no app can open the URI.
        /// </summary>
        public Task<bool> TryOpenAsync(Uri uri) => Record($"open {uri}");
        public bool IsSupported => true;
        public void Open(string? number) => Record($"dial {number}");
        public Task RequestAsync(ShareTextRequest request) => Record($"share {request.Title} {request.Text}{request.Uri}");
        public Task RequestAsync(ShareFileRequest request) => Record($"share file {request.File?.FullPath}");
        public Task RequestAsync(ShareMultipleFilesRequest request) => Record($"share files {request.Files?.Count}");
    }
}
