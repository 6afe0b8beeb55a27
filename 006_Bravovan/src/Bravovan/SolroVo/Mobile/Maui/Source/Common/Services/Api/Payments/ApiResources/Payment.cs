/*
 * One payment history entry: an amount as a double, its date, and a PaymentType enum value.
 */
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;

public class Payment
{
    public double Amount { get; set; }
    public DateTime Date { get; set; }
    public AppEnums.PaymentType PaymentType { get; set; }
}
