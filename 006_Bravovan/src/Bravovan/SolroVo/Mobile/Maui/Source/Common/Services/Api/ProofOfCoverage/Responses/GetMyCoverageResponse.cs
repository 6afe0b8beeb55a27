namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage.Responses;

/// <summary>
/// The member's proof of coverage document.
/// </summary>
public class GetMyCoverageResponse
{
    public string FileName { get; set; }

    public byte[] File { get; set; }

    public int ContentType { get; set; }
}
