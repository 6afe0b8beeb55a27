namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

/// <summary>
/// A PDF document returned by a service.
/// </summary>
public class GetPDFResponse
{
    public string FileName { get; set; }

    public byte[] File { get; set; }

    public int ContentType { get; set; }

    /// <summary>
    /// Content types a PDF can come in.
    /// </summary>
    public static class ResponsePDFFormat
    {
        public const int BASE64 = 1;
    }
}
