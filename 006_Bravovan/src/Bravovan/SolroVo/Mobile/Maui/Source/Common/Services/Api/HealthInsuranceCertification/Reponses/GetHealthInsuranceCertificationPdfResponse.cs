namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Reponses;

public class GetHealthInsuranceCertificationPdfResponse
{
    /// <summary>
    /// Nombre del archivo PDF que se retornara
    /// </summary>
    public string FileName { get; set; }

    public byte[] File { get; set; }

    /// <summary>
    /// Content-Type del archivo retornado
    /// </summary>
    public int ContentType { get; set; }
}
