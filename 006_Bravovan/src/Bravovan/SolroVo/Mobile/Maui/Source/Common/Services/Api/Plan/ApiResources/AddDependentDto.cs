/*
 * Everything sent to add a dependent: the member and requesting role, the dependent's details, the
 * relationship and the attached files.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;

/// <summary>
/// Request to add a dependent to the member's plan.
/// </summary>
public class AddDependentDto
{
    public string MemberId { get; set; }

    public string MemberName { get; set; }

    /// <summary>
    /// A string here, whereas other requests carry the role id as a nullable long.
    /// </summary>
    public string UserRoleId { get; set; }

    public string FullName { get; set; }

    public DateTime? DateOfBirth { get; set; }

    public string SocialSecurityNumber { get; set; }

    public Gender Gender { get; set; }

    public Relationship Relationship { get; set; }

    public string OptionalRelationship { get; set; }

    /// <summary>
    /// Models.File is the app's name-and-bytes type, not System.IO.File.
    /// </summary>
    public List<Models.File> Files { get; set; }
}
