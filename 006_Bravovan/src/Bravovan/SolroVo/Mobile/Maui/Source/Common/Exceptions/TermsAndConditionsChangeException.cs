/*
 * Exception with only a parameterless constructor, so no message or cause is recorded.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class TermsAndConditionsChangeException : Exception
{
    public TermsAndConditionsChangeException()
    {
    }
}
