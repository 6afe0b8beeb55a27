/*
 * Groups member, contact and role details handed to RemoveAccount, whose implementation below
 * reads none of them.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Requests;

public class RemoveAccountInformation
{
    public string MemberId { get; set; }
    public long LobId { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Cellphone { get; set; }
    public long UserRoleId { get; set; }
    public string Email { get; set; }
}
