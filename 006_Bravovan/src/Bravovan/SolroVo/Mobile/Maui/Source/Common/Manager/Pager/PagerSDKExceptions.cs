namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;

// Failures of the Pager telehealth SDK, one type per error the assistant tells the user about.

public class PagerSDKNotInitializedException(string message = null) : Exception(message);

public class PagerSDKInvalidEncounterReasonException(string message = null) : Exception(message);

public class PagerSDKEncounterNotFoundException(string message = null) : Exception(message);

public class PagerSDKInvalidCredentialsException(string message = null) : Exception(message);

public class PagerSDKInvalidApiKeyException(string message = null) : Exception(message);

public class PagerSDKNetworkException(string message = null) : Exception(message);

public class PagerSDKGenericException(string message = null) : Exception(message);
