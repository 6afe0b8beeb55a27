namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// A category of contact reasons.
/// </summary>
public class ContactReasonGroup
{
    public long Id { get; set; }

    public string Name { get; set; }

    public List<ContactReason> Reasons { get; set; }
}
