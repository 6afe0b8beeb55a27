namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources
{
    public class LabResultCategory
    {
        /// <summary>
        /// Database key
        /// </summary>
        public long PatientLabTestCptId { get; set; }
        
        /// <summary>
        /// AltResultNamePanel
        /// </summary>
        public string AltResultNamePanel { get; set; }
        
        /// <summary>
        /// AltCodePanel
        /// </summary>
        public string AltCodePanel { get; set; }
        
        /// <summary>
        /// MemberId
        /// </summary>
        public string MemberId { get; set; }
        
        /// <summary>
        /// ComponentCpt
        /// </summary>
        public string ComponentCpt { get; set; }

        public bool IsSeparatorVisible { get; set; } = true;
    }
}
