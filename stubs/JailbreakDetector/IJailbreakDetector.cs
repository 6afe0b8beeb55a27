// Stands in for banditoth.MAUI.JailbreakDetector's IJailbreakDetector: whether the device is rooted
// or jailbroken.
namespace banditoth.MAUI.JailbreakDetector.Interfaces;

public interface IJailbreakDetector
{
    /// <summary>Whether this device can be checked.</summary>
    bool IsSupported();

    Task<bool> IsRootedOrJailbrokenAsync();
}
