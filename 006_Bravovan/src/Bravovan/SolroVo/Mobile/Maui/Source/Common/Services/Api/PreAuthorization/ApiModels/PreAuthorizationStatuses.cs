namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.ApiModels;

/// <summary>
/// Statuses of a pre-authorization. The API sends the codes of AppEnums.PreauthorizationStatus
/// (APP, DEN, DIS, EXT, PEND, REQ, VOID), which PreAuthorizationsViewModel parses by name; the
/// other names are the ones the mock uses.
/// </summary>
public enum PreAuthorizationStatuses
{
    PENDING,
    VALID,
    CANCELED,
    NOT_COVERED,
    EXPIRED,
    REJECT,
    INFORMATION_REQUESTED,
    VOID,
    APP,
    DEN,
    DIS,
    EXT,
    PEND,
    REQ
}
