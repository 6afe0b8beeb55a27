// Stands in for banditoth.MAUI.JailbreakDetector's detector: a device is taken as rooted or
// jailbroken when a superuser binary or a jailbreak app is found where those tools install themselves,
// on the device's file system (this machine's, or the folder BRAVOVAN_DEVICE_ROOT names).
using banditoth.MAUI.JailbreakDetector.Interfaces;

namespace banditoth.MAUI.JailbreakDetector;

public class JailbreakDetector : IJailbreakDetector
{
    private static readonly string[] CompromisePaths =
    [
        "/system/xbin/su",
        "/system/bin/su",
        "/sbin/su",
        "/su/bin/su",
        "/system/sd/xbin/su",
        "/system/bin/failsafe/su",
        "/data/local/su",
        "/data/local/bin/su",
        "/data/local/xbin/su",
        "/system/app/Superuser.apk",
        "/Applications/Cydia.app",
        "/Library/MobileSubstrate/MobileSubstrate.dylib",
        "/private/var/lib/apt/",
    ];

    public bool IsSupported() => true;

    public Task<bool> IsRootedOrJailbrokenAsync() =>
        Task.Run(() => CompromisePaths
            .Select(path => Path.Combine(Environment.GetEnvironmentVariable("BRAVOVAN_DEVICE_ROOT") ?? "/", path.TrimStart('/')))
            .Any(path => File.Exists(path) || Directory.Exists(path)));
}
