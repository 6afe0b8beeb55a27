/*
 * Holds the signed-in user's profile, plan and eligibility flags as plain settable data.
 * HealthViewModel reads it from storage to decide whether to show the member selector and which
 * member starts selected.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// The signed-in user as the app keeps it in storage.
/// </summary>
public class User
{
    public long UserId { get; set; }

    /// <summary>
    /// Null when the user has no role id. HealthViewModel passes it on unchanged with a selected
    /// member.
    /// </summary>
    public long? UserRoleId { get; set; }

    public AppEnums.UserRole Role { get; set; }

    public string MemberId { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string Email { get; set; }

    public string PhoneNumber { get; set; }

    public string Cellphone { get; set; }

    public string PlanName { get; set; }

    /// <summary>
    /// Null when no line of business is set. The Health tab then hides its member selector, because
    /// it shows the selector only for Commercial.
    /// </summary>
    public AppEnums.Lob? Lob { get; set; }

    public AppEnums.Gender Gender { get; set; }

    public DateTime? BirthDate { get; set; }

    public string PhysicalAddress { get; set; }

    public string PostalAddress { get; set; }

    public bool AcceptedTermsAndConditions { get; set; }

    public bool PendingUpdateTermsAndConditions { get; set; }

    public bool SawUpdateCellphoneReminder { get; set; }

    public bool IsMainHolder { get; set; }

    public bool IsActivePlanPrimary { get; set; }

    public bool HasIndividualAccountType { get; set; }

    public bool IsFehb { get; set; }

    public bool IsMemberGuest { get; set; }

    /// <summary>
    /// When true, the Health tab hides its member selector even for a Commercial plan.
    /// </summary>
    public bool IsImpersonated { get; set; }

    public bool CanEditEthnicityRace { get; set; }

    public string EthnicityName { get; set; }

    public string RaceName { get; set; }

    public bool IsElegible { get; set; }

    public string ElegibleOrgId { get; set; }

    public bool IsCareMarkMember { get; set; }

    public bool IsOptOutMember { get; set; }

    public bool HasStudentCoverageCertificate { get; set; }

    public string MemberGuestRelationShipName { get; set; }

    public List<MemberGuest> MemberGuests { get; set; }
}
