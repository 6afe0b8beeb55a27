/*
 * Bundles identity details that a caller passes with a member id to ChangePolicyAsync, which reads
 * none of them.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Requests;
public class ChangePolicyRequest
{
    public string MemberId { get; set; }

    public DateTime DateOfBirth { get; set; }

    public string Last4SSN { get; set; }

    public string CellPhone { get; set; }
}
