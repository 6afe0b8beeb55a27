/*
 * One page of other ambulatory procedures, together with the TotalItems count the service reports,
 * for use in paging.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

public class GetOtherAmbulatoryProceduresResponse
{
    public List<OtherAmbulatoryProcedures> OtherAmbulatoryProcedures { get; set; }

    public int TotalItems { get; set; }
}
