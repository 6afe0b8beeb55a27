using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;
using Com.Pager.Sdk;

namespace Bravovan.SolroVo.Mobile.Maui.Services.Pager.Helpers;

/// <summary>
/// Turns the error the Pager SDK's activity hands back (its message and PagerError code) into the
/// app's PagerSDK*Exception, which the assistant shows to the user. Codes without their own
/// exception become PagerSDKGenericException.
/// </summary>
public static class PagerExceptionMapper
{
    public static Exception ConvertPagerException(string message, PagerError error)
    {
        if (error == PagerError.SdkNotInitialized)
        {
            return new PagerSDKNotInitializedException(message);
        }

        if (error == PagerError.InvalidEncounterReason)
        {
            return new PagerSDKInvalidEncounterReasonException(message);
        }

        if (error == PagerError.EncounterNotFound)
        {
            return new PagerSDKEncounterNotFoundException(message);
        }

        if (error == PagerError.InvalidCredentials)
        {
            return new PagerSDKInvalidCredentialsException(message);
        }

        if (error == PagerError.InvalidApiKey)
        {
            return new PagerSDKInvalidApiKeyException(message);
        }

        if (error == PagerError.ConnectivityError)
        {
            return new PagerSDKNetworkException(message);
        }

        return new PagerSDKGenericException(message);
    }
}
