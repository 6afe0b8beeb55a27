// Stands in for Plugin.Maui.Biometric's service: the device's biometric reader, with a finger or face
// enrolled. An authentication asks the person at the device through Prompt (the host reads a line;
// tests set it directly) to accept or refuse; with no one to ask it fails.
namespace Plugin.Maui.Biometric;

public enum BiometricHwStatus
{
    NotEnrolled,
    Success,
}

public enum BiometricResponseStatus
{
    Failure,
    Success,
}

public class AuthenticationRequest
{
    public string Title { get; set; }
}

public class AuthenticationResponse
{
    public BiometricResponseStatus Status { get; set; }
}

public interface IBiometric
{
    Task<BiometricHwStatus> GetAuthenticationStatusAsync();

    Task<AuthenticationResponse> AuthenticateAsync(AuthenticationRequest request, CancellationToken token);
}

public static class BiometricAuthenticationService
{
    public static IBiometric Default { get; } = new DeviceReader();

    /// <summary>The person at the device. Given the prompt's title, true accepts and false refuses.</summary>
    public static Func<string, Task<bool>> Prompt { get; set; }

    private sealed class DeviceReader : IBiometric
    {
        public Task<BiometricHwStatus> GetAuthenticationStatusAsync() => Task.FromResult(BiometricHwStatus.Success);

        public async Task<AuthenticationResponse> AuthenticateAsync(AuthenticationRequest request, CancellationToken token)
        {
            var accepted = Prompt != null && await Prompt(request.Title).ConfigureAwait(false);
            token.ThrowIfCancellationRequested();
            return new AuthenticationResponse { Status = accepted ? BiometricResponseStatus.Success : BiometricResponseStatus.Failure };
        }
    }
}
