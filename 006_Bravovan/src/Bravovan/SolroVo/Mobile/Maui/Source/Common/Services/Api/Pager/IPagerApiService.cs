/*
 * Declares one call, taking no parameters, that generates a pager token.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager;

public interface IPagerApiService
{
	Task<TokenResponse> GenerateToken();
}
