/*
 * Parameterless marker exception, whose message is the default one from the base Exception.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class InvalidAccessTokenException : Exception
{
    public InvalidAccessTokenException()
    {
    }
}
