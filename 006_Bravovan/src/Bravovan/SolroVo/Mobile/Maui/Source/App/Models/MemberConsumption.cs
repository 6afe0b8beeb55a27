/*
 * Holds one member-guest connection for the local cache: ids, status, photos, names, relationship,
 * phone, effective and expiration dates, terms acceptance and line of business.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// A member-guest connection as kept in the local cache.
/// </summary>
public class MemberConsumption
{
    public int PortalId { get; set; }

    public int MemberGuestId { get; set; }

    /// <summary>
    /// The member id is a string here, while the portal and guest ids are ints.
    /// </summary>
    public string MemberId { get; set; }

    public int StatusId { get; set; }

    public DateTime CreatedDate { get; set; }

    public string MemberPhotoUrl { get; set; }

    public string MemberGuestPhotoUrl { get; set; }

    public string NickName { get; set; }

    public string FullName { get; set; }

    public int GuestRelationshipId { get; set; }

    public string OtherGuestRelationshipDescription { get; set; }

    public string RelationShip { get; set; }

    public string Cellphone { get; set; }

    public DateTime EffectiveDate { get; set; }

    public DateTime ExpirationDate { get; set; }

    public DateTime AcceptedTermsAndConditions { get; set; }

    /// <summary>
    /// Nullable, so a connection can have no line of business.
    /// </summary>
    public AppEnums.Lob? Lob { get; set; }

    public bool IsActive { get; set; }
    /// <summary>
    /// Starts true, so each row shows a separator until it is turned off.
    /// </summary>
    public bool IsSeparatorVisible { get; set; } = true;
}
