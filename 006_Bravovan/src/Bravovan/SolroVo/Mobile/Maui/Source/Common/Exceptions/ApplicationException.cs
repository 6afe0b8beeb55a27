namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

/// <summary>
/// A web API answer with an error status that no other exception of the app stands for.
/// </summary>
public class ApplicationException : Exception
{
    public ApplicationException(int statusCode, string message) : base(message)
    {
        StatusCode = statusCode;
    }

    public int StatusCode { get; }
}
