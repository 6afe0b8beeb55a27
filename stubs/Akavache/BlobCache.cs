// Stands in for Akavache's BlobCache: the app's caches. InMemory lives as long as the process;
// LocalMachine, UserAccount and Secure are kept in JSON files under the data folder
// (BRAVOVAN_DATA_DIR, else bravovan in the temp folder), in a folder named by ApplicationName.
// Secure is not encrypted here: the device keystore is not on this machine.
namespace Akavache;

public static class BlobCache
{
    private static readonly object gate = new();
    private static string applicationName = "Akavache";
    private static JsonBlobCache inMemory;
    private static JsonBlobCache localMachine;
    private static JsonBlobCache userAccount;
    private static JsonBlobCache secure;

    /// <summary>Names the folder the file caches are kept in.</summary>
    public static string ApplicationName
    {
        get => applicationName;
        set
        {
            lock (gate)
                applicationName = value;
        }
    }

    public static IBlobCache InMemory => Get(ref inMemory, null);

    public static IBlobCache LocalMachine => Get(ref localMachine, "LocalMachine");

    public static IBlobCache UserAccount => Get(ref userAccount, "UserAccount");

    public static IBlobCache Secure => Get(ref secure, "Secure");

    /// <summary>Makes sure the caches' folder exists.</summary>
    public static void EnsureInitialized() => Directory.CreateDirectory(Folder);

    private static string Folder
    {
        get
        {
            var dataDirectory = Environment.GetEnvironmentVariable("BRAVOVAN_DATA_DIR");
            if (string.IsNullOrEmpty(dataDirectory))
                dataDirectory = Path.Combine(Path.GetTempPath(), "bravovan");
            return Path.Combine(dataDirectory, "cache", string.IsNullOrEmpty(applicationName) ? "Akavache" : applicationName);
        }
    }

    // A file cache follows the data folder and ApplicationName: it reopens when either changes.
    private static IBlobCache Get(ref JsonBlobCache cache, string fileName)
    {
        lock (gate)
        {
            var file = fileName == null ? null : Path.Combine(Folder, fileName + ".json");
            if (cache == null || cache.File != file)
                cache = new JsonBlobCache(file);
            return cache;
        }
    }
}
