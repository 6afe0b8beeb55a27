/*
 * Signal-only exception: its type is all the information it gives, and it stores nothing else.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class NeverAcceptedTermsAndConditionsException : Exception
{
    public NeverAcceptedTermsAndConditionsException()
    {
    }
}
