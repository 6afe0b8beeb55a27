/*
 * Marker exception declared in a block-scoped namespace that holds no data beyond its type.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions
{
    public class NoNetworkAccessException : Exception
    {
        public NoNetworkAccessException()
        {
        }
    }
}
