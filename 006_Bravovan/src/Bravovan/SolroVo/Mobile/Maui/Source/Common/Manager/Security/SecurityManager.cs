/*
 * Reports two facts about the device to the app's checks: whether a debugger is attached to the
 * process, and the platform's cache directory from MAUI's FileSystem.
 */
using System.Diagnostics;
using Microsoft.Maui.Storage;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security
{
    /// <summary>
    /// The app's security checks on this device.
    /// </summary>
    public class SecurityManager : ISecurityManager
    {
        public bool IsProcessAttachedToDebugger()
        {
            return Debugger.IsAttached;
        }

        public string GetPlatformCachePath()
        {
            return FileSystem.Current.CacheDirectory;
        }
    }
}
