// Stands in for Akavache's IBlobCache (with its object extensions folded in): a key-value cache
// whose entries may expire. Reads of a key that is missing or expired end in KeyNotFoundException.
using System.Reactive;

namespace Akavache;

public interface IBlobCache
{
    /// <summary>Stores <paramref name="value"/> under <paramref name="key"/>, replacing any entry, for <paramref name="expiration"/>.</summary>
    IObservable<Unit> InsertObject<T>(string key, T value, TimeSpan expiration);

    /// <summary>The value stored under <paramref name="key"/>; KeyNotFoundException when there is none.</summary>
    IObservable<T> GetObject<T>(string key);

    /// <summary>When the entry under <paramref name="key"/> was stored; KeyNotFoundException when there is none.</summary>
    IObservable<DateTimeOffset?> GetCreatedAt(string key);

    /// <summary>The keys of the entries that have not expired.</summary>
    IObservable<IEnumerable<string>> GetAllKeys();

    IObservable<Unit> Invalidate(string key);

    IObservable<Unit> InvalidateAll();
}
