/*
 * Turns web API responses into objects or exceptions. ValidateResponseAsync returns on any success
 * status and otherwise always throws. It checks, in order, the maintenance status, a problem
 * details body that parses, the 401, 403 and 404 cases, and finally a generic
 * ApplicationException. ToException and ReadProblemDetailsAsync serve the problem details step.
 * ReadJsonAsync deserializes a body with Newtonsoft.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ServiceConsumption.Common.ErrorCode;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common;
using ApplicationException = Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions.ApplicationException;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.HttpService;

/// <summary>
/// Checks the web API's answers and reads their JSON bodies. Error statuses become the app's
/// exceptions: ApplicationMaintenanceStatusCode means maintenance; ProblemDetailsStatusCode carries a
/// problem details body whose "code" is a ProblemDetailsCode and, for validation errors, whose
/// "customValidationErrorCode" is a CustomValidationErrorCode (names are read case-insensitively).
/// </summary>
public class HttpService : IHttpService
{
	public async Task<T> ReadJsonAsync<T>(HttpResponseMessage response)
	{
		if (response.Content == null)
		{
			return default;
		}

		var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
		// A blank or whitespace body yields default(T), for example null for a class or 0 for an
		// int.
		return string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json);
	}

	public async Task ValidateResponseAsync(HttpResponseMessage response)
	{
		if (response.IsSuccessStatusCode)
		{
			return;
		}

		var statusCode = (int)response.StatusCode;
		var settings = ConfigurationManager.Settings;

		// Maintenance is checked first, so a maintenance status never reaches the problem details
		// step or the status switch.
		if (statusCode == settings.ApplicationMaintenanceStatusCode)
		{
			throw new AppUnderMaintenanceException();
		}

		if (statusCode == settings.ProblemDetailsStatusCode)
		{
			var problem = await ReadProblemDetailsAsync(response).ConfigureAwait(false);
			// If the body is missing, blank or malformed, problem is null and the status falls
			// through. A non-JSON body on this status therefore ends as ApplicationException,
			// unless the status is also 401, 403 or 404.
			if (problem != null)
			{
				throw ToException(problem);
			}
		}

		// Unauthorized and Forbidden both map to UnauthorizedException.
		switch (response.StatusCode)
		{
			case HttpStatusCode.Unauthorized:
			case HttpStatusCode.Forbidden:
				throw new UnauthorizedException();
			case HttpStatusCode.NotFound:
				throw new NotFoundException();
		}

		// The message joins the status, reason phrase, request address and body, then trims it.
		// For example, a 500 whose body is oops gives "500 Internal Server Error {uri}: oops".
		var body = response.Content == null ? string.Empty : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
		throw new ApplicationException(statusCode,
			$"{statusCode} {response.ReasonPhrase} {response.RequestMessage?.RequestUri}: {body}".Trim());
	}

	private static Exception ToException(JObject problem)
	{
		// A missing or null code gives null, which matches no case and falls through to
		// ServiceRequestErrorException.
		var code = problem.GetValue("code", StringComparison.OrdinalIgnoreCase)?.ToObject<int?>();

		// Any integer casts to the enum, so an unlisted code also ends in
		// ServiceRequestErrorException.
		switch ((ProblemDetailsCode?)code)
		{
			case ProblemDetailsCode.ClientVersionOutdated:
			case ProblemDetailsCode.ClientVersionObsolete:
				return new ObsoleteAppVersionException();
			case ProblemDetailsCode.NewTermsAndConditions:
				return new TermsAndConditionsChangeException();
			case ProblemDetailsCode.NeverAcceptedTermsAndConditions:
				return new NeverAcceptedTermsAndConditionsException();
			case ProblemDetailsCode.InactiveFeatureApplication:
				return new InactiveFeatureApplicationException();
			case ProblemDetailsCode.ValidationError:
				// A validation error without customValidationErrorCode breaks out to the generic
				// exception. A present code is cast without a check, so an unlisted number still
				// builds a CustomValidationException.
				var errorCode = problem.GetValue("customValidationErrorCode", StringComparison.OrdinalIgnoreCase)?.ToObject<int?>();
				if (errorCode != null)
				{
					return new CustomValidationException((CustomValidationErrorCode)errorCode.Value);
				}

				break;
		}

		return new ServiceRequestErrorException();
	}

	private static async Task<JObject> ReadProblemDetailsAsync(HttpResponseMessage response)
	{
		if (response.Content == null)
		{
			return null;
		}

		var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
		try
		{
			// Malformed JSON is caught below and turned into null, which lets the caller fall back
			// to the status-based exceptions.
			return string.IsNullOrWhiteSpace(json) ? null : JObject.Parse(json);
		}
		catch (JsonReaderException)
		{
			return null;
		}
	}
}
