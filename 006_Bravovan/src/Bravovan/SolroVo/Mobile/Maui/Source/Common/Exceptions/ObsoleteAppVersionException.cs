/*
 * Marker exception with no message, no inner exception and no extra properties.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class ObsoleteAppVersionException : Exception
{
    public ObsoleteAppVersionException()
    {
    }
}
