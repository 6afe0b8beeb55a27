/*
 * Keeps the guest member list, the active-member flag and the primary user in the cache manager.
 * The member list lives under one shared key, and every list reader fetches it fresh, so a change
 * only takes effect once the list is written back. UpdateActiveMember and
 * InactivateAllMemberGuests both read the list, clear IsActive on every entry and store it again.
 * The primary user has its own key, and InsertOrUpdateAsync stores a single member under its
 * PortalId text, apart from the list.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;

public class MemberGuestManager : IMemberGuestManager
{
    #region Dependencies

    private readonly ICacheManager _cacheManager;

    #endregion

    #region Constructor

    public MemberGuestManager(ICacheManager cache)
    {
        _cacheManager = cache;
    }

    #endregion

    #region Methods

    public async Task<bool> InsertListAsync(List<MemberConsumption> memberConsumptions)
    {
        await _cacheManager.Add(CacheConstants.MemberGuestsKey, memberConsumptions);
        return true;
    }

    public async Task<bool> InsertOrUpdateAsync(MemberConsumption memberConsumption)
    {
        // The key is the PortalId as text, so GetMember, GetCurrentActiveMember and the count
        // never see this entry, because they read only the list key.
        await _cacheManager.Add(memberConsumption.PortalId.ToString(), memberConsumption);
        return true;
    }

    /// <summary>
    /// Returns false without writing when no list is cached, or when a non-null argument's PortalId
    /// matches no entry. A null argument just clears every flag and saves. Example: a list with
    /// PortalIds 1 and 2 and an argument with PortalId 2 leaves only entry 2 active.
    /// </summary>
    public async Task<bool> UpdateActiveMember(MemberConsumption memberConsumption)
    {
        List<MemberConsumption> memberConsumptions = await _cacheManager.Get<List<MemberConsumption>>(CacheConstants.MemberGuestsKey).ConfigureAwait(false);
        if (memberConsumptions == null || memberConsumptions.Count == 0)
        {
            return false;
        }
        foreach (var r in memberConsumptions)
        {
            r.IsActive = false;
        }
        if (memberConsumption != null)
        {
            var activeMember = memberConsumptions.Find(x => x.PortalId == memberConsumption.PortalId);
            if (activeMember == null)
            {
                return false;
            }

            activeMember.IsActive = true;
        }
        // Write-back goes through RemoveAll, which also waits 50 ms, before the modified list is
        // stored again.
        await RemoveAll().ConfigureAwait(false);
        await InsertListAsync(memberConsumptions).ConfigureAwait(false);
        return true;
    }

    public async Task<MemberConsumption> GetCurrentActiveMember()
    {
        var members = await _cacheManager.Get<List<MemberConsumption>>(CacheConstants.MemberGuestsKey);
        // Returns null when no list is cached or no entry is active; if several entries are
        // flagged, the first in list order wins.
        return members?.FirstOrDefault(x => x.IsActive);
    }

    public async Task<List<MemberConsumption>> GetMemberConsumptionList()
    {
        return await _cacheManager.Get<List<MemberConsumption>>(CacheConstants.MemberGuestsKey);
    }

    public async Task<MemberConsumption> GetMember(string memberId)
    {
        return (await _cacheManager.Get<List<MemberConsumption>>(CacheConstants.MemberGuestsKey))
            ?.FirstOrDefault(x => x.MemberId == memberId);
    }

    public async Task<int> GetTotalMemberConsumption()
    {
        var memberConsumptions = await _cacheManager.Get<List<MemberConsumption>>(CacheConstants.MemberGuestsKey);
        return memberConsumptions != null ? memberConsumptions.Count : 0;
    }

    public async Task InsertOrUpdatePrimaryUserAsync(PrimaryUser primaryUser)
    {
        await _cacheManager.Add(CacheConstants.PrimaryUserKey, primaryUser);
    }

    public async Task<PrimaryUser> GetPrimaryUserAsync()
    {
        return await _cacheManager.Get<PrimaryUser>(CacheConstants.PrimaryUserKey);
    }

    public async Task<bool> RemoveAll()
    {
        await _cacheManager.Remove(CacheConstants.MemberGuestsKey);
        await Task.Delay(50);
        return true;
    }

    public async Task InactivateAllMemberGuests()
    {
        var memberGuests = await _cacheManager.Get<List<MemberConsumption>>(CacheConstants.MemberGuestsKey);
        if (memberGuests == null)
        {
            return;
        }
        foreach(var item in memberGuests)
        {
            item.IsActive = false;
        }
        await _cacheManager.Add(CacheConstants.MemberGuestsKey, memberGuests);
    }

    #endregion
}
