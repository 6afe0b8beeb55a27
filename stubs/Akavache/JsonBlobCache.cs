// Stands in for Akavache's cache implementations: entries held as JSON text with their creation and
// expiry times, in memory and, when given a file, written through to that file.
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;

namespace Akavache;

internal sealed class JsonBlobCache : IBlobCache
{
    private readonly Dictionary<string, Entry> entries;

    public JsonBlobCache(string file)
    {
        File = file;
        entries = file != null && System.IO.File.Exists(file)
            ? JsonConvert.DeserializeObject<Dictionary<string, Entry>>(System.IO.File.ReadAllText(file)) ?? new()
            : new();
    }

    /// <summary>The file the entries are kept in; null for a cache held in memory only.</summary>
    public string File { get; }

    public IObservable<Unit> InsertObject<T>(string key, T value, TimeSpan expiration)
    {
        ArgumentNullException.ThrowIfNull(key);
        var now = DateTimeOffset.UtcNow;
        lock (entries)
        {
            entries[key] = new Entry
            {
                Json = JsonConvert.SerializeObject(value),
                CreatedAt = now,
                ExpiresAt = expiration >= DateTimeOffset.MaxValue - now ? DateTimeOffset.MaxValue : now + expiration,
            };
            Save();
        }

        return Observable.Return(Unit.Default);
    }

    public IObservable<T> GetObject<T>(string key)
    {
        lock (entries)
        {
            return Find(key) is { } entry
                ? Observable.Return(JsonConvert.DeserializeObject<T>(entry.Json))
                : Observable.Throw<T>(new KeyNotFoundException($"The given key '{key}' was not present in the cache."));
        }
    }

    public IObservable<DateTimeOffset?> GetCreatedAt(string key)
    {
        lock (entries)
        {
            return Find(key) is { } entry
                ? Observable.Return<DateTimeOffset?>(entry.CreatedAt)
                : Observable.Throw<DateTimeOffset?>(new KeyNotFoundException($"The given key '{key}' was not present in the cache."));
        }
    }

    public IObservable<IEnumerable<string>> GetAllKeys()
    {
        var now = DateTimeOffset.UtcNow;
        lock (entries)
            return Observable.Return<IEnumerable<string>>(entries.Where(e => e.Value.ExpiresAt > now).Select(e => e.Key).ToList());
    }

    public IObservable<Unit> Invalidate(string key)
    {
        lock (entries)
        {
            if (entries.Remove(key))
                Save();
        }

        return Observable.Return(Unit.Default);
    }

    public IObservable<Unit> InvalidateAll()
    {
        lock (entries)
        {
            entries.Clear();
            Save();
        }

        return Observable.Return(Unit.Default);
    }

    // The entry under key, or null when there is none or it has expired (an expired one is dropped).
    private Entry Find(string key)
    {
        if (key == null || !entries.TryGetValue(key, out var entry))
            return null;

        if (entry.ExpiresAt > DateTimeOffset.UtcNow)
            return entry;

        entries.Remove(key);
        Save();
        return null;
    }

    /// <summary>
    /// Every change rewrites the whole dictionary as JSON into a ".tmp" file beside the cache file
    /// and then moves that file over the cache file, so the old file is replaced whole rather than
    /// edited in place; Akavache's own persistent caches keep their entries in a SQLite database
    /// instead.
    /// </summary>
    private void Save()
    {
        if (File == null)
            return;

        Directory.CreateDirectory(Path.GetDirectoryName(File)!);
        var temporary = File + ".tmp";
        System.IO.File.WriteAllText(temporary, JsonConvert.SerializeObject(entries));
        System.IO.File.Move(temporary, File, overwrite: true);
    }

    private sealed class Entry
    {
        public string Json { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset ExpiresAt { get; set; }
    }
}
