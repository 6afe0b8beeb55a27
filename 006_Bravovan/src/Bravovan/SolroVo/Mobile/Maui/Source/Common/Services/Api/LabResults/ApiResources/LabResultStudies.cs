namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources
{
    public class LabResultStudies
    {
        /// <summary>
        /// Database key
        /// </summary>
        public int LabResulTestID { get; set; }

        /// <summary>
        /// LabResulTestDate
        /// </summary>
        public DateTime LabResulTestDate { get; set; }

        /// <summary>
        /// All_LabResultStudiesTest
        /// </summary>
        public List<LabResultStudy> All_LabResultStudiesTest { get; set; }
    }
}
