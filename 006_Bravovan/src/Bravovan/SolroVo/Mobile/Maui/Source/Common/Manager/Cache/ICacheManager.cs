/*
 * Key-based cache with an optional expiry per entry, a separate in-memory tier (GetFromMemory,
 * AddInMemory), expiry and existence checks, and bulk removal; IsCacheDataUsageAppropriate weighs
 * a key against a forceRefresh flag.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache
{
    public interface ICacheManager
    {
        Task<T> Get<T>(string key);
        Task Add<T>(string key, T data);
        Task Add<T>(string key, T data, TimeSpan expireIn);
        Task Remove(string key);
        Task RemoveAll();
        Task RemoveMultiple();
        Task<bool> IsExpired(string key);
        Task<bool> Exists(string key);
        Task<bool> IsCacheDataUsageAppropriate(string key, bool forceRefresh);
        Task<T> GetFromMemory<T>(string key);
        Task AddInMemory<T>(string key, T data);
        Task AddInMemory<T>(string key, T data, TimeSpan expireIn);
    }
}
