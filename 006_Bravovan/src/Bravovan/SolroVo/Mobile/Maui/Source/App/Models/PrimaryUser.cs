/*
 * Holds the account owner's identity, role and plan flags apart from the impersonated member, as
 * plain settable properties with no logic of their own.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// The account owner while another member's data is impersonated.
/// </summary>
public class PrimaryUser
{
    /// <summary>
    /// Null when no role id is set. Role is not nullable, so it falls back to the enum's default.
    /// </summary>
    public long? UserRoleId { get; set; }

    public AppEnums.UserRole Role { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public AppEnums.Gender Gender { get; set; }

    public bool AcceptedTermsAndConditions { get; set; }

    public bool IsActivePlanPrimary { get; set; }

    public string MemberId { get; set; }

    public string Email { get; set; }

    public string Cellphone { get; set; }

    public AppEnums.Lob? Lob { get; set; }

    public DateTime? BirthDate { get; set; }
}
