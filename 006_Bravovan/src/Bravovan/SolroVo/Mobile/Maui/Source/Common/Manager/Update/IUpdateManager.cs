/*
 * Declares a single asynchronous check for whether an app-store update exists.
 */
using System.Threading.Tasks;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Update
{
    public interface IUpdateManager
    {
        public Task<bool> IsUpdateAvailableFromStoreAsync();
    }
}
