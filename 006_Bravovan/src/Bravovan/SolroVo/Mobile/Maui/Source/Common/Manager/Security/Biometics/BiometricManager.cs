using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security.Biometics
{
    /// <summary>
    /// Biometric sign-in needs the platform's fingerprint or face reader; no biometric provider is
    /// registered in this build, so biometrics report NotSupported and a prompt never succeeds
    /// (the app then keeps the member's biometric preference off).
    /// </summary>
    public class BiometricManager : IBiometricManager
    {
        public Task<AppEnums.BiometricAuthenticationAvailability> GetBiometricAuthenticationAvailability()
        {
            return Task.FromResult(AppEnums.BiometricAuthenticationAvailability.NotSupported);
        }

        public Task<AppEnums.BiometricAuthenticationResultStatus> BiometricAuthentication(string title, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return Task.FromResult(AppEnums.BiometricAuthenticationResultStatus.Failed);
        }
    }
}
