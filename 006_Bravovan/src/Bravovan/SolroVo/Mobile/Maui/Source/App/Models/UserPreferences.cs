using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyCard;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// Per-member preferences kept on the device: retry limits of other-policy payments and
/// duplicate card requests.
/// </summary>
public class UserPreferences
{
    public int OtherPaymentsRetryCount { get; set; }

    public DateTime OtherPaymentsLasRetryDate { get; set; }

    public bool IsOtherPaymentBlocked { get; set; }

    public List<DataCard> DataCards { get; set; } = [];
}
