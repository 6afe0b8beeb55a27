// Stands in for MSAL's exceptions: each carries an error code, as the app's catch blocks test.
namespace Microsoft.Identity.Client;

public class MsalException : Exception
{
    public MsalException(string errorCode, string errorMessage)
        : base(errorMessage)
    {
        ErrorCode = errorCode;
    }

    /// <summary>What went wrong, e.g. "authentication_canceled".</summary>
    public string ErrorCode { get; }
}

/// <summary>A failure on this side: the person canceled the sign-in, or the request was wrong.</summary>
public class MsalClientException(string errorCode, string errorMessage) : MsalException(errorCode, errorMessage);

/// <summary>A failure answered by the sign-in service.</summary>
public class MsalServiceException(string errorCode, string errorMessage) : MsalException(errorCode, errorMessage);

/// <summary>No token can be had without asking the person to sign in.</summary>
public class MsalUiRequiredException(string errorCode, string errorMessage) : MsalServiceException(errorCode, errorMessage);
