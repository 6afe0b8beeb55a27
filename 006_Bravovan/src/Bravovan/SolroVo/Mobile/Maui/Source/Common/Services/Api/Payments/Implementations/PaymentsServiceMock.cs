/*
 * Implements the payments interface with fixed data returned after the simulated request delay
 * from HttpClientHelperMock.MockHttpRequest; both methods ignore memberId.
 */
using System;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Implementations;

public class PaymentsServiceMock : IPaymentsService
{
    #region Constructors

    public PaymentsServiceMock()
    {
    }
	       
    #endregion

    /// <inheritdoc />
    public async Task<GetMemberPaymentsSummaryResponse> GetMemberPaymentsSummary(string memberId)
    {
        await HttpClientHelperMock.MockHttpRequest();

        // Every date field is 2021-01-25 as a DateTime of unspecified kind, which converts
        // implicitly to DateTimeOffset using the device's local offset. The stored offset
        // therefore depends on where the app runs. The three MemberCan flags are true, matching
        // the three true flags from GetMemberAllowedFinance.
        return new GetMemberPaymentsSummaryResponse()
        {
            Account = "ACC12345678",
            ExpirationDate = new DateTime(2021,1,25),
            InvoiceDate = new DateTime(2021,1,25),
            InvoicePeriodEndDate = new DateTime(2021,1,25),
            InvoicePeriodStartDate = new DateTime(2021,1,25),
            MemberCanAccessBalance = true,
            MemberCanAccessHistory = true,
            MemberCanPay = true,
            StatusCode = 1,
            MemberPhoneNumber = "7871112222",
            Balance = 250.50m,
            PaymentsHistory = new()
            {
                new Payment()
                {
                    // The history holds fourteen payments: each of seven payment types once on
                    // 2021-01-25 and once on 2022-01-25, with the same amount per type (30, 299,
                    // 4000, 1, 120, 120, 120), so each year sums to 4690. The int literals convert
                    // to double.
                    Amount = 30,
                    Date = new DateTime(2021,1,25),
                    PaymentType = AppEnums.PaymentType.WIRE
                },
                new Payment()
                {
                    Amount = 299,
                    Date = new DateTime(2021,1,25),
                    PaymentType = AppEnums.PaymentType.CC
                },
                new Payment()
                {
                    Amount = 4000,
                    Date = new DateTime(2021,1,25),
                    PaymentType = AppEnums.PaymentType.ACH
                },
                new Payment()
                {
                    Amount = 1,
                    Date = new DateTime(2021,1,25),
                    PaymentType = AppEnums.PaymentType.CHECK
                },
                new Payment()
                {
                    Amount = 120,
                    Date = new DateTime(2021,1,25),
                    PaymentType = AppEnums.PaymentType.LockBox
                },
                new Payment()
                {
                    Amount = 120,
                    Date = new DateTime(2021,1,25),
                    PaymentType = AppEnums.PaymentType.CASH
                },
                new Payment()
                {
                    Amount = 120,
                    Date = new DateTime(2021,1,25),
                    PaymentType = AppEnums.PaymentType.OTHER
                },
                new Payment()
                {
                    Amount = 30,
                    Date = new DateTime(2022,1,25),
                    PaymentType = AppEnums.PaymentType.WIRE
                },
                new Payment()
                {
                    Amount = 299,
                    Date = new DateTime(2022,1,25),
                    PaymentType = AppEnums.PaymentType.CC
                },
                new Payment()
                {
                    Amount = 4000,
                    Date = new DateTime(2022,1,25),
                    PaymentType = AppEnums.PaymentType.ACH
                },
                new Payment()
                {
                    Amount = 1,
                    Date = new DateTime(2022,1,25),
                    PaymentType = AppEnums.PaymentType.CHECK
                },
                new Payment()
                {
                    Amount = 120,
                    Date = new DateTime(2022,1,25),
                    PaymentType = AppEnums.PaymentType.LockBox
                },
                new Payment()
                {
                    Amount = 120,
                    Date = new DateTime(2022,1,25),
                    PaymentType = AppEnums.PaymentType.CASH
                },
                new Payment()
                {
                    Amount = 120,
                    Date = new DateTime(2022,1,25),
                    PaymentType = AppEnums.PaymentType.OTHER
                }
            }
        };
    }
    
    /// <inheritdoc />
    public async Task<GetMemberAllowedFinanceResponse> GetMemberAllowedFinance(string memberId)
    {
        // Grants all three permissions; StatusCode here is 0, while the summary mock returns 1.
        await HttpClientHelperMock.MockHttpRequest();

        return new GetMemberAllowedFinanceResponse
        {
            Balance = true,
            History = true,
            Pay = true,
            StatusCode = 0
        };
    }
}
