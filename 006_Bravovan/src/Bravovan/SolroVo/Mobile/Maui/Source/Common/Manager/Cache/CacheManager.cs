/*
 * Wraps Akavache's blob caches behind async methods. Reads and writes go to the encrypted Secure
 * cache or the InMemory cache, and a missing key becomes a default value or false instead of an
 * exception. Removal can clear one key, the current member's known keys and paginated variants, or
 * every store. The constructor names and initializes Akavache, so an instance must exist before
 * other calls reach BlobCache. IsCacheDataUsageAppropriate combines Exists and IsExpired to decide
 * whether cached data may be served.
 */
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Akavache;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache
{
    using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;

    public class CacheManager : ICacheManager
    {
        /// <summary>
        /// Read from settings once, when the type is first used, and shared by all instances.
        /// </summary>
        private static readonly string _applicationId = ConfigurationManager.Settings.CacheApplicationId;
        /// <summary>
        /// Serves both as the default lifetime for inserts and as the age limit in IsExpired.
        /// </summary>
        private static readonly int _defaultExpirationDays = ConfigurationManager.Settings.CacheDefaultExpirationDays;

        public CacheManager()
        {
            SetCacheProperties();
        }

        /// <summary>
        /// Only KeyNotFoundException is caught, so a missing key yields default(T), such as null or
        /// 0. Other failures reach the caller.
        /// </summary>
        public async Task<T?> Get<T>(string key)
        {
            T? result;

            try
            {
                result = await BlobCache.Secure.GetObject<T>(key);
                return result;
            }
            catch (KeyNotFoundException ex)
            {
                return default(T);
            }
        }

        public async Task<T?> GetFromMemory<T>(string key)
        {
            T? result;

            try
            {
                result = await BlobCache.InMemory.GetObject<T>(key);
                return result;
            }
            catch (KeyNotFoundException ex)
            {
                return default(T);
            }
        }

        public async Task Add<T>(string key, T data)
        {
            // Awaits the insert observable, so the write has finished before the task completes.
            await BlobCache.Secure.InsertObject(key, data, TimeSpan.FromDays(_defaultExpirationDays)).GetAwaiter();
        }

        public async Task Add<T>(string key, T data, TimeSpan expireIn)
        {
            await BlobCache.Secure.InsertObject(key, data, expireIn).GetAwaiter();
        }

        public async Task AddInMemory<T>(string key, T data)
        {
            await BlobCache.InMemory.InsertObject(key, data, TimeSpan.FromDays(_defaultExpirationDays)).GetAwaiter();
        }

        public async Task AddInMemory<T>(string key, T data, TimeSpan expireIn)
        {
            await BlobCache.InMemory.InsertObject(key, data, expireIn).GetAwaiter();
        }

        private async Task DeletePaginatedListsCache(string memberId, string cacheKey)
        {
            // With cacheKey "claims" and memberId "42", this matches "claims-42",
            // "claims-page-2-42" and "claims-42-3", but not "claims-420", because the id must be
            // followed by '-', '?' or the end. Escape keeps regex characters in either value
            // literal.
            var cacheKeyPattern = "^" + System.Text.RegularExpressions.Regex.Escape(cacheKey) + "-(.*-)?" +
                                  System.Text.RegularExpressions.Regex.Escape(memberId) + "([-?]|$)";

            // Where is lazy, so the pattern is tested during the foreach below.
            var keysToDelete = (await BlobCache.Secure.GetAllKeys())
                .Where(key => System.Text.RegularExpressions.Regex.IsMatch(key, cacheKeyPattern));

            foreach (var keyToDelete in keysToDelete)
            {
                await BlobCache.Secure.Invalidate(keyToDelete).GetAwaiter();
            }
        }

        public async Task Remove(string key)
        {
            await BlobCache.Secure.Invalidate(key).GetAwaiter();
        }

        public async Task RemoveAll()
        {
            try
            {
                // SecureStorage is cleared first and synchronously. Any failure here or in the
                // four invalidations is tracked and swallowed, so callers always see success.
                SecureStorage.Default.RemoveAll();
                await Task.WhenAll(BlobCache.Secure.InvalidateAll().ToTask(),
                               BlobCache.LocalMachine.InvalidateAll().ToTask(),
                               BlobCache.UserAccount.InvalidateAll().ToTask(),
                               BlobCache.InMemory.InvalidateAll().ToTask()).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                ErrorTrackingHelper.TrackError(ex);
            }
        }

        public async Task RemoveMultiple()
        {
            // Without a signed-in user or a member id, nothing is removed.
            User? user = await MauiProgram.GetService<IStorageManager>().GetCurrentUserInformationAsync();

            if (user is not null && user.MemberId is not null)
            {
                // Exact keys built as "prefix-memberId". PlanSummary is cleared both with and
                // without the "-adult" suffix, and ReimbursementsCategoriesKey has no member part.
                var cacheKeys = new List<string>()
                {
                    CacheConstants.MyCardsKey + "-" + user.MemberId,
                    CacheConstants.ClaimsKey + "-" + user.MemberId,
                    CacheConstants.RecentClaimsKey + "-" + user.MemberId,
                    CacheConstants.PlanDetailKey + "-" + user.MemberId,
                    CacheConstants.ProviderPortalPlanKey + "-" + user.MemberId,
                    CacheConstants.PlanSummaryKey + "-" + user.MemberId + "-" + "adult",
                    CacheConstants.PlanSummaryKey + "-" + user.MemberId,
                    CacheConstants.ProofOfCoverageKey + "-" + user.MemberId,
                    CacheConstants.ReimbursementsCategoriesKey,
                    CacheConstants.DependentsPhotoKey + "-" + user.MemberId
                };

                foreach (var key in cacheKeys)
                {
                    await BlobCache.Secure.Invalidate(key).GetAwaiter();
                }

                // Pattern deletion catches paged or filtered keys that the exact list above cannot
                // name.
                await DeletePaginatedListsCache(user.MemberId, CacheConstants.ClaimsKey);
                await DeletePaginatedListsCache(user.MemberId, CacheConstants.ReimbursementsKey);
                await DeletePaginatedListsCache(user.MemberId, CacheConstants.NotificationsKey);
            }
        }

        public async Task<bool> IsExpired(string key)
        {
            bool result;

            try
            {
                var createdAt = await BlobCache.Secure.GetCreatedAt(key);
                // Age is measured from creation against the default days, not any expireIn passed
                // to Add. With 30 days, an entry created on day 0 counts as expired after day 30.
                // A missing timestamp counts as expired.
                result = createdAt is null || DateTimeOffset.UtcNow > createdAt.Value.AddDays(_defaultExpirationDays);
                return result;
            }
            catch (KeyNotFoundException ex)
            {
                return true;
            }
        }

        public async Task<bool> Exists(string key)
        {
            try
            {
                // Loads the whole entry as object only to learn whether the key is present.
                await BlobCache.Secure.GetObject<object>(key);
                return true;
            }
            catch (KeyNotFoundException ex)
            {
                return false;
            }
        }

        public async Task<bool> IsCacheDataUsageAppropriate(string key, bool forceRefresh)
        {
            // Cached data is usable only when the key exists, no refresh is forced and the entry
            // is not expired. Checking Exists first skips IsExpired for missing keys.
            var isCacheDataUsageAppropriate = true;
            if (!await Exists(key))
            {
                isCacheDataUsageAppropriate = false;
            }
            else if (forceRefresh)
            {
                isCacheDataUsageAppropriate = false;
            }
            else if (await IsExpired(key))
            {
                isCacheDataUsageAppropriate = false;
            }
            return isCacheDataUsageAppropriate;
        }

        private void SetCacheProperties()
        {
            // The name is set before EnsureInitialized, so the caches start under the configured
            // application id.
            BlobCache.ApplicationName = _applicationId;
            BlobCache.EnsureInitialized();
        }
    }
}
