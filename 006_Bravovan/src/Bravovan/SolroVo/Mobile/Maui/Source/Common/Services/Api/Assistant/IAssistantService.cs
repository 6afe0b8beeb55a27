/*
 * Declares assistant calls that fetch the assistant options and fetch a registration PDF
 * identified by a blob name.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant;

public interface IAssistantService
{
	Task<GetAssistantOptionsResponse> GetAssistantOptions();

	Task<GetRegistrationPDFResponse> GetRegistrationPDF(string blobName);
}
