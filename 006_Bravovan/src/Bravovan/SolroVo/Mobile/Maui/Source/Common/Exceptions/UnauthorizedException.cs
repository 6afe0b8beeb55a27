/*
 * Plain marker exception that adds nothing to Exception beyond its type.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class UnauthorizedException : Exception
{
    public UnauthorizedException()
    {
    }
}
