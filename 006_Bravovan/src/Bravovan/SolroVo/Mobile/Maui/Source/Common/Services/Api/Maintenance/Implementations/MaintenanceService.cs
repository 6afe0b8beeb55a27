/*
 * Fetches maintenance information from the web API through the shared request provider. The
 * endpoint is built once, in the constructor, by joining the configured base URL and maintenance
 * path with a slash. An existing instance therefore does not see later changes to
 * ConfigurationManager.Settings. GetMaintenanceInfo sets only the URI on the request, so the
 * method, caching and authentication keep whatever defaults HttpClientRequestParams has.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.Implementations;

public class MaintenanceService : IMaintenanceService
{
    #region Private Properties

    private readonly IRequestProvider _requestProvider;
    private readonly string _maintenanceUri;

    #endregion

    #region Constructors

    public MaintenanceService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;
        _maintenanceUri = ConfigurationManager.Settings.WebApiBaseUrl + "/" + ConfigurationManager.Settings.WebApiMaintenanceUri;
    }

    #endregion

    #region Public Methods

    public async Task<GetMaintenanceInfoResponse> GetMaintenanceInfo()
    {
        var request = new HttpClientRequestParams
        {
            RequestUri = new Uri(_maintenanceUri)
        };

        return await _requestProvider.RequestAsync<GetMaintenanceInfoResponse>(request);
    }

    #endregion
}
