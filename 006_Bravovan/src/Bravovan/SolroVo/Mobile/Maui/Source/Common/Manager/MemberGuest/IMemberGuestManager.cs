/*
 * Keeps MemberConsumption records and a PrimaryUser, with one active member: insert or update
 * single records or lists, switch or read the active member, look one up by id, count, clear, and
 * mark every member guest inactive. Four of the write methods return a bool.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest
{
    public interface IMemberGuestManager
    {
        Task<bool> InsertListAsync(List<MemberConsumption> memberConsumptions);
        Task<bool> InsertOrUpdateAsync(MemberConsumption memberConsumption);
        Task<bool> UpdateActiveMember(MemberConsumption memberConsumption);
        Task<MemberConsumption> GetCurrentActiveMember();
        Task<List<MemberConsumption>> GetMemberConsumptionList();
        Task<MemberConsumption> GetMember(string memberId);
        Task<int> GetTotalMemberConsumption();
        Task<bool> RemoveAll();
        Task InsertOrUpdatePrimaryUserAsync(PrimaryUser primaryUser);
        Task<PrimaryUser> GetPrimaryUserAsync();
        Task InactivateAllMemberGuests();
    }
}
