/*
 * Parameterless exception that carries no details, so its type alone identifies the case.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class ServiceRequestErrorException : Exception
{
    public ServiceRequestErrorException()
    {
    }
}
