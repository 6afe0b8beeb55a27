namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;

/// <summary>
/// A relationship a dependent can have with the member.
/// </summary>
public class Relationship
{
    public int Id { get; set; }

    public string RelationshipName { get; set; }

    public string TranslatedRelationshipName { get; set; }
}
