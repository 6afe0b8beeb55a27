/*
 * Holds one service code of a pre-authorization, tied to it by PreAuthorizationId, with its
 * service period and notes.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// A service code of a pre-authorization.
/// </summary>
public class PreAuthorizationCodeServiceModel
{
    public int Id { get; set; }

    public long PreAuthorizationId { get; set; }

    public string Code { get; set; }

    public string CodeDescription { get; set; }

    public DateTimeOffset ServiceStart { get; set; }

    public DateTimeOffset ServiceEnd { get; set; }

    public string DescriptionNotes { get; set; }

    /// <summary>
    /// Null means no deletion date is recorded.
    /// </summary>
    public DateTimeOffset? DeletedDate { get; set; }
}
