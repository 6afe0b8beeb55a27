/*
 * Checks whether biometric authentication is available on the device and runs it under a prompt
 * title, cancellable through a token.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security.Biometics
{
    public interface IBiometricManager
    {
        Task<AppEnums.BiometricAuthenticationAvailability> GetBiometricAuthenticationAvailability();
        Task<AppEnums.BiometricAuthenticationResultStatus> BiometricAuthentication(string title, CancellationToken cancellationToken = default);
    }
}
