namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant.Responses;

/// <summary>
/// The registration PDF the assistant offers to download.
/// </summary>
public class GetRegistrationPDFResponse
{
    public string FileName { get; set; }

    public byte[] File { get; set; }
}
