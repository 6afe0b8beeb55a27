/*
 * Exception with no data, so code that catches it relies only on the exception type.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class NotFoundException : Exception
{
    public NotFoundException()
    {
    }
}
