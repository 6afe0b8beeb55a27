/*
 * Exception that carries a CustomValidationErrorCode, given at construction and settable later, so
 * a handler can branch on the specific validation failure. It sets no message of its own.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ServiceConsumption.Common.ErrorCode;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class CustomValidationException : Exception
{
    public CustomValidationException(CustomValidationErrorCode customValidationErrorCode)
    {
        CustomValidationErrorCode = customValidationErrorCode;
    }

    public CustomValidationErrorCode CustomValidationErrorCode
    {
        get; set;
    }
}
