/*
 * Filter and paging values that PreAuthorizationService writes into its query string as filters.*
 * parameters; Lob goes out as filters.LobId.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Requets;

public class GetPreAuthorizationsRequest
{
    public string MemberId { get; set; }

    public int Lob { get; set; }

    public DateTimeOffset DateFrom { get; set; }

    public DateTimeOffset DateTo { get; set; }

    public int PageNumber { get; set; }

    public int PageSize { get; set; }
}
