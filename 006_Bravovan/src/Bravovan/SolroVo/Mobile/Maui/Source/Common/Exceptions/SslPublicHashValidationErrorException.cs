/*
 * Marker exception that holds no details, so catch clauses recognize it only through its type.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class SslPublicHashValidationErrorException : Exception
{
    public SslPublicHashValidationErrorException()
    {
    }
}
