/*
 * One reimbursement request as read back from the API: the service type, the provider's contact
 * details, a postal address and the attached files, each named by a blob.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.ApiResources;

/// <summary>
/// A reimbursement request as the reimbursements API returns it.
/// </summary>
public class Reimbursement
{
    public int Id { get; set; }

    public string MemberId { get; set; }

    public DateTimeOffset ApplicationDate { get; set; }

    public int ServiceTypeId { get; set; }

    public string ServiceTypeTextResource { get; set; }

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

    /// <summary>
    /// Unlike the Items lists of the page responses, Files has no initializer, so it remains null
    /// when nothing assigns it.
    /// </summary>
    public List<ReimbursementFile> Files { get; set; }
}
