namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.ApiModels;

/// <summary>
/// A diagnosis code of a pre-authorization.
/// </summary>
public class PreAuthorizationCodeDiagnosis
{
    public int Id { get; set; }

    public long PreAuthorizationId { get; set; }

    public string Code { get; set; }

    public string CodeDescription { get; set; }

    public DateTimeOffset? DeletedDate { get; set; }
}
