/*
 * Simulates a request flow: it fetches the signed-in user's access token from the registered
 * authentication manager, with no-op connection and response checks around a one-second delay.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers
{
    public class HttpClientHelperMock
    {
        public static async Task MockHttpRequest()
        {
            await ValidateInternetConnection();

            var token = await GetLoggedUserAccessToken();

            await Task.Delay(1000);

            await ValidateResponseAsync();
        }

        public static Task ValidateInternetConnection()
        {
            return Task.CompletedTask;
        }

        static Task ValidateResponseAsync()
        {
            return Task.CompletedTask;
        }

        public static async Task<string> GetLoggedUserAccessToken()
        {
            return await MauiProgram.GetService<IAuthenticationManager>().GetLoggedUserAccessToken(false);
        }
    }
}
