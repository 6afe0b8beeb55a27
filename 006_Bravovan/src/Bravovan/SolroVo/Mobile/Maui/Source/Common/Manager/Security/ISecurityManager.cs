/*
 * Reports whether a debugger is attached and gives the platform cache path.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security
{
    public interface ISecurityManager
    {
        bool IsProcessAttachedToDebugger();
        string GetPlatformCachePath();
    }
}
