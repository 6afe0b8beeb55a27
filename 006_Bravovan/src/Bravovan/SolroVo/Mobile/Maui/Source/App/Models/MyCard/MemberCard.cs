using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyCard;

/// <summary>
/// One ID card image of a member, as the card carousel shows it.
/// </summary>
public class MemberCard
{
    public string MemberId { get; set; }

    public string Relation { get; set; }

    public int CardIndex { get; set; }

    public string FullName { get; set; }

    public AppEnums.Lob Lob { get; set; }

    public string CardImagePath { get; set; }

    public ImageSource Card { get; set; }

    public string CardImageString { get; set; }

    public string HashCardImage { get; set; }
}
