namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyCard;

/// <summary>
/// Remembers a duplicate card request, so that another one is blocked until the retry date.
/// </summary>
public class DataCard
{
    public string MemberId { get; set; }

    public string HashImageCard { get; set; }

    public bool IsRequestDuplicateCardBlocked { get; set; }

    public DateTime RequestDuplicateCardRetryDate { get; set; }
}
