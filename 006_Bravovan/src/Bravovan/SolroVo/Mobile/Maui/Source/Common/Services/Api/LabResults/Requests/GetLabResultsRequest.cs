/*
 * Filter for the category query. LabResultService sends MemberId and the dates, the dates as
 * month/day/year text.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Requests
{
    public class GetLabResultsRequest
    {
        public string MemberId { get; set; }

        public int PageSize { get; set; }

        public int PageNumber { get; set; }

        public DateTimeOffset DateFrom { get; set; }

        public DateTimeOffset DateTo { get; set; }
    }
}
