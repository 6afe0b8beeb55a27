/*
 * Carries no message or payload, so catch blocks can only branch on its type.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class InactiveFeatureApplicationException : Exception
{
    public InactiveFeatureApplicationException()
    {
    }
}
