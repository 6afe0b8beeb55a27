/*
 * Declares one call that returns a payment URL for a language; memberId defaults to null.
 */
using System.Threading.Tasks;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RxPayment;

public interface IRxPaymentService
{
	Task<string> GetUrlPayment(string language, string memberId = null);
}
