/*
 * One action a notification offers, as the API returns it, with its icon sent as Base64 text; the
 * mock notifications carry none.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Responses;

/// <summary>
/// An action a notification offers.
/// </summary>
public class ActionResponse
{
    public long ActionTypeId { get; set; }

    public long AppFunctionality { get; set; }

    public string AppFunctionalityRoute { get; set; }

    public string ActionParameter { get; set; }

    public string ActionTitle { get; set; }

    public string ActionIconBase64 { get; set; }
}
