/*
 * Maps the plugin's hardware status and authentication response onto the app's own enums, so
 * callers deal only with AppEnums values. Both calls go through the plugin's shared default
 * service.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Plugin.Maui.Biometric;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security.Biometics
{
    /// <summary>
    /// Biometric sign-in through the phone's fingerprint or face reader (Plugin.Maui.Biometric).
    /// </summary>
    public class BiometricManager : IBiometricManager
    {
        public async Task<AppEnums.BiometricAuthenticationAvailability> GetBiometricAuthenticationAvailability()
        {
            // Only Success and NotEnrolled have their own mapping. Every other hardware status is
            // reported as NotSupported.
            return await BiometricAuthenticationService.Default.GetAuthenticationStatusAsync() switch
            {
                BiometricHwStatus.Success => AppEnums.BiometricAuthenticationAvailability.Supported,
                BiometricHwStatus.NotEnrolled => AppEnums.BiometricAuthenticationAvailability.NotEnrolled,
                _ => AppEnums.BiometricAuthenticationAvailability.NotSupported,
            };
        }

        public async Task<AppEnums.BiometricAuthenticationResultStatus> BiometricAuthentication(string title, CancellationToken cancellationToken = default)
        {
            var response = await BiometricAuthenticationService.Default.AuthenticateAsync(new AuthenticationRequest { Title = title }, cancellationToken);
            // Any response status other than Success becomes Failed, whatever its cause, so
            // callers cannot tell a cancel apart from a rejected match.
            return response.Status == BiometricResponseStatus.Success
                ? AppEnums.BiometricAuthenticationResultStatus.Succeeded
                : AppEnums.BiometricAuthenticationResultStatus.Failed;
        }
    }
}
