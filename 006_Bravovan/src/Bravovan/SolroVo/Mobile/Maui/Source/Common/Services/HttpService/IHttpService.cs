/*
 * Declares helpers for HTTP responses: validating a response and reading its JSON body as T.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.HttpService;

public interface IHttpService
{
	Task<T> ReadJsonAsync<T>(HttpResponseMessage response);

	Task ValidateResponseAsync(HttpResponseMessage response);
}
