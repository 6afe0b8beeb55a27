/*
 * Holds one guest a member lets into their account: ids, status, photos, nickname, relationship,
 * phone, dates, names and line of business.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// A guest that a member lets into their account.
/// </summary>
public class MemberGuest
{
    public int Id { get; set; }

    public int MemberGuestId { get; set; }

    public string MemberId { get; set; }

    public int StatusId { get; set; }

    public DateTime CreatedDate { get; set; }

    public string MemberPhotoUrl { get; set; }

    public string MemberGuestPhotoUrl { get; set; }

    public string NickName { get; set; }

    public int GuestRelationshipId { get; set; }

    public string OtherGuestRelationshipDescription { get; set; }

    public string Cellphone { get; set; }

    public DateTime EffectiveDate { get; set; }

    public DateTime ExpirationDate { get; set; }

    public DateTime AcceptedTermsAndConditions { get; set; }

    /// <summary>
    /// FirstName, LastName and FullName are independent properties; nothing here builds FullName
    /// from the other two.
    /// </summary>
    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string FullName { get; set; }

    public string RelationShip { get; set; }

    /// <summary>
    /// Nullable, so a guest can have no line of business.
    /// </summary>
    public AppEnums.Lob? Lob { get; set; }
}
