/*
 * Body of a new reimbursement request, serialized whole to JSON by
 * ReimbursementsService.SaveReimbursement. It holds the member and role ids, the service type and
 * subtype with their text resources, the provider and address fields, the guest member details and
 * the files to attach.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;

/// <summary>
/// A new reimbursement request.
/// </summary>
public class CreateReimmbursementRequest
{
    public string MemberId { get; set; }

    public string UserRoleId { get; set; }

    /// <summary>
    /// Nullable, so with Newtonsoft's default settings it is written as null when unset.
    /// </summary>
    public long? ImpersonatedUserRoleId { get; set; }

    public DateTimeOffset ApplicationDate { get; set; }

    public int ServiceTypeId { get; set; }

    public string ServiceTypeTextResource { get; set; }

    public int ServiceSubtypeId { get; set; }

    public string ServiceSubtypeTextResource { get; set; }

    public string ProviderName { get; set; }

    public string ProviderOfficeNumber { get; set; }

    public string ProviderAddress { get; set; }

    public string Speciality { get; set; }

    public string PhysicalAddress { get; set; }

    public string Line1 { get; set; }

    public string Line2 { get; set; }

    public string City { get; set; }

    public string State { get; set; }

    public string ZipCode { get; set; }

    public string Email { get; set; }

    public bool IsMemberGuest { get; set; }

    public string MemberGuestName { get; set; }

    public string RelationShipName { get; set; }

    public List<CreateReimbursementFile> Files { get; set; }
}
