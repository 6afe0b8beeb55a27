namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.PaymentsHistory;

/// <summary>
/// The payments of one year.
/// </summary>
public class PaymentsHistoryGroup(string year, List<PaymentsHistory> payments) : List<PaymentsHistory>(payments)
{
    public string Year { get; } = year;
}
