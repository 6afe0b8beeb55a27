/*
 * Sign-up, sign-in, access token and object id retrieval, and account removal over
 * Microsoft.Identity.Client accounts; GetAccounts yields the IAccount list that both removal
 * methods take.
 */
using Microsoft.Identity.Client;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication
{
    public interface IAuthenticationManager
    {
        Task<string> SignupAsync();
        Task<string> SigninAsync();
        Task<IEnumerable<IAccount>> GetAccounts();
        Task<string> GetLoggedUserAccessToken(bool withDelay = false);
        Task<string> GetLoggedUserObjectId();
        Task RemoveAccount(IEnumerable<IAccount> accounts);
        Task RemoveAllAccounts(IEnumerable<IAccount> accounts);
    }
}
