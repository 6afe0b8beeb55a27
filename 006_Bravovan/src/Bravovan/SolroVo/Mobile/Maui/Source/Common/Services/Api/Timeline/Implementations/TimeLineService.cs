/*
 * Fetches one page of the member's health timeline with an authenticated GET that sets no cache
 * options, deserialized by the request provider into HealthTimeLineResponse.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Timeline.Implementations;

public class TimeLineService(IRequestProvider requestProvider) : ITimeLineService
{
    /// <summary>
    /// Joins the base address, the timeline segment and the get-timeline segment once per instance.
    /// </summary>
    private readonly string _timelineUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiTimelineUri}/{ConfigurationManager.Settings.WebApiTimelineGetTimelineUri}";

    /// <summary>
    /// Paging here goes by PageId and PageQuantity rather than page number and size, and only
    /// MemberId is escaped.
    /// </summary>
    public Task<HealthTimeLineResponse> GetHealthTimeLine(GetTimeLineRequest request) =>
        requestProvider.RequestAsync<HealthTimeLineResponse>(new HttpClientRequestParams
        {
            RequestUri = new UriBuilder(_timelineUri)
            {
                Query = $"filters.MemberId={Uri.EscapeDataString(request.MemberId)}&filters.PageId={request.PageId}&filters.PageQuantity={request.PageQuantity}"
            }.Uri,
            IsAuthenticationRequired = true
        });
}
