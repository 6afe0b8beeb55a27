/*
 * Sends a batch of ActionLog entries to the configured log endpoint as a single JSON POST through
 * IRequestProvider, and returns the list the server sends back. The constructor builds the
 * endpoint URI once from ConfigurationManager settings, so the settings must be loaded before the
 * service is created.
 */
using System.Net.Http;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs.Request;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Log
{
    public class LogService : ILogService
    {
        private readonly string _logUri;
        private readonly IRequestProvider _requestProvider;

        public LogService(IRequestProvider requestProvider)
        {
            _requestProvider = requestProvider;
            
            _logUri = string.Concat(ConfigurationManager.Settings.WebApiBaseUrl,"/",ConfigurationManager.Settings.WebApiLogUri);
        }

        public async Task<List<ActionLog>> SaveLogs(List<ActionLog> logs)
        {
            // Serialized with the Newtonsoft.Json default settings. The request body then uses the
            // encoding and JSON media type from HttpConstants.
            var logsJson = Newtonsoft.Json.JsonConvert.SerializeObject(logs);

            // Unlike the lab result calls, this request sets no authentication, cache or feature
            // fields, so they keep their HttpClientRequestParams defaults.
            var result = await _requestProvider.RequestAsync<List<ActionLog>>(new HttpClientRequestParams()
            {
                RequestUri = new Uri(_logUri),
                RequestMethod = HttpMethod.Post,
                RequestBody = new StringContent(logsJson, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson)
            });
            
            // A null result becomes an empty list, so callers always get a list they can iterate
            // without a null check.
            return result == null ? new List<ActionLog>() : result;
        }
    }
}
