/*
 * Holds one test line inside a group of lab results, as delivered by the lab results API, with its
 * value, units, normal ranges and an indicator that IsAbnormal reads.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources;

public class LabResultStudy
{
    public int Id { get; set; }
    
    public string PatLabTestId { get; set; }
    
    public string ObxTestId { get; set; }
    
    public string ObxTestName { get; set; }
    
    public string Loinc { get; set; }
    
    public string ResultTypeIndicator { get; set; }
    
    public string Result { get; set; }
    
    public string Units { get; set; }
    
    public string AbnormalInd { get; set; }
    
    public string NormalsLow { get; set; }
    
    public string NormalsHigh { get; set; }
    
    public string NormalsAlpha { get; set; }
    
    public DateTime? Date { get; set; }
    
    public bool ShowSeparator { get; set; } = true;
    
    /// <summary>
    /// True only when AbnormalInd holds non-blank text other than exactly "N" or the text "Null".
    /// The comparison is case-sensitive, so "H" and also "n" give true, while null, "" and "N" give
    /// false.
    /// </summary>
    public bool IsAbnormal()
    {
        return AbnormalInd != "N" && AbnormalInd != "Null" && !string.IsNullOrWhiteSpace(AbnormalInd);
    }
}
