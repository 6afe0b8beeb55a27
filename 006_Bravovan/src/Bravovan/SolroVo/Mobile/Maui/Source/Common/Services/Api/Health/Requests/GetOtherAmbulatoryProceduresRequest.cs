/*
 * Names the member whose other ambulatory procedures are wanted.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

public class GetOtherAmbulatoryProceduresRequest
{
    public string MemberId { get; set; }
}
