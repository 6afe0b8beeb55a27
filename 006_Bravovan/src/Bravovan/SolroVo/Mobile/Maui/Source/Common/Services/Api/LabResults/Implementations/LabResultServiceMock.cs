/*
 * Implements ILabResultService with fixed in-memory data instead of web requests. Each method
 * first awaits HttpClientHelperMock.MockHttpRequest and then builds the same hard-coded response
 * on every call. The filter argument is never read, so member id, category id, dates and paging
 * have no effect on what comes back. The return types are the same as in LabResultService:
 * categories as a flat list of LabResultCategory, and studies as LabResultStudies groups that each
 * hold LabResultStudy rows.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Implementations
{
    /// <summary>
    /// Lab results mock service to unit testing 
    /// </summary>
    public class LabResultServiceMock : ILabResultService
    {
        /// <summary>
        /// Returns twelve categories built from six distinct rows listed twice in the same order.
        /// PatientLabTestCptId values such as 2 and 111 therefore each appear two times, and code
        /// that groups or keys categories by id will meet these duplicates. Every row carries
        /// MemberId "123", whatever member the filter names.
        /// </summary>
        public async Task<GetLabResultCategoriesResponse> GetLabResultCategories(GetLabResultsRequest filter)
        {
            // Awaited before any data is built, so the result is available only after this
            // helper's task completes, and the call stays asynchronous like the real request.
            await HttpClientHelperMock.MockHttpRequest();
            // TotalItems is written as a literal instead of being taken from the list. It stays
            // correct only while the list below holds twelve entries, so adding or removing a row
            // means changing this number too.
            var response = new GetLabResultCategoriesResponse()
            {
                TotalItems = 12,
                LabResultsCategories = new List<LabResultCategory>
                {
                new LabResultCategory { PatientLabTestCptId = 2, AltCodePanel = "03792", AltResultNamePanel = "CHLAMYDIA GC URINE MATRI", ComponentCpt = "86703", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 111, AltCodePanel = "80053", AltResultNamePanel = "METABOLIC PANEL", ComponentCpt = "87088", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 127, AltCodePanel = "84443", AltResultNamePanel = "BRAVOVAN-ULTRASENSITIVE", ComponentCpt = "84443", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 245, AltCodePanel = "80061", AltResultNamePanel = "LIPID PROFILE", ComponentCpt = "87088", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 289, AltCodePanel = "81001", AltResultNamePanel = "URINE ANALYSIS-NON-AUTO", ComponentCpt = "81001", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 307, AltCodePanel = "85025", AltResultNamePanel = "FLOW CITOMETRY", ComponentCpt = "85025", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 2, AltCodePanel = "03792", AltResultNamePanel = "CHLAMYDIA GC URINE MATRI", ComponentCpt = "86703", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 111, AltCodePanel = "80053", AltResultNamePanel = "METABOLIC PANEL", ComponentCpt = "87088", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 127, AltCodePanel = "84443", AltResultNamePanel = "BRAVOVAN-ULTRASENSITIVE", ComponentCpt = "84443", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 245, AltCodePanel = "80061", AltResultNamePanel = "LIPID PROFILE", ComponentCpt = "87088", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 289, AltCodePanel = "81001", AltResultNamePanel = "URINE ANALYSIS-NON-AUTO", ComponentCpt = "81001", MemberId = "123" },
                new LabResultCategory { PatientLabTestCptId = 307, AltCodePanel = "85025", AltResultNamePanel = "FLOW CITOMETRY", ComponentCpt = "85025", MemberId = "123" }
            }
            };
            // A new response and new category objects are created on each call, so a caller may
            // change them, for example IsSeparatorVisible, without affecting later calls.
            return response;
        }

        /// <summary>
        /// Builds four LabResultStudies groups for any filter. No paging is applied, so every
        /// PageNumber returns the same four groups, and the category id in the filter does not
        /// choose among them.
        /// </summary>
        public async Task<GetLabResultStudiesResponse> GetLabResultStudies(GetLabResultsStudiesRequest filter)
        {
            await HttpClientHelperMock.MockHttpRequest();
            // The groups are listed in neither ascending nor descending LabResulTestDate order, so
            // any date ordering a consumer needs must be done by that consumer. Only ObxTestName,
            // Result, Units and, in one group, AbnormalInd are set. Id, Loinc, the normal ranges
            // and Date keep their defaults, and ShowSeparator stays true.
            var response = new GetLabResultStudiesResponse()
            {
                LabResultsCategories = new List<LabResultStudies>
            {
                new LabResultStudies
                {
                    // In the second group below, AbnormalInd drives LabResultStudy.IsAbnormal:
                    // rows marked "N" give false and rows marked "H" give true. HDL, LDL, VERY LOW
                    // DENSITY LIPOPROTEIN and LDL/HDL are therefore the four of seven rows
                    // flagged. The other groups leave AbnormalInd null, which also gives false.
                    // Result holds text such as "NEGATIVE" or ">60.00", so it cannot be assumed
                    // numeric. Ratio rows use an empty Units string, not null. The third group
                    // repeats one eGFR row many times, so ObxTestName is not unique within a
                    // group.
                    LabResulTestID = 125631,
                    LabResulTestDate = new DateTime(2023, 8, 13),
                    All_LabResultStudiesTest = new List<LabResultStudy>
                    {
                        new LabResultStudy { ObxTestName = "CHLAMYDIA TRACHOMATIS DNA", Result = "NEGATIVE", Units = "" },
                        new LabResultStudy { ObxTestName = "NEISSERIA GONORRHOEAE DNA", Result = "NEGATIVE", Units = "" }
                    }
                },
                new LabResultStudies
                {
                    LabResulTestID = 140260,
                    LabResulTestDate = new DateTime(2023, 5, 28),
                    All_LabResultStudiesTest = new List<LabResultStudy>
                    {
                        new LabResultStudy { ObxTestName = "CHOLESTEROL", Result = "178.00", Units = "mg/dL", AbnormalInd = "N" },
                        new LabResultStudy { ObxTestName = "TRIGLYCERIDES", Result = "117.00", Units = "mg/dL", AbnormalInd = "N" },
                        new LabResultStudy { ObxTestName = "HDL", Result = "43.90", Units = "mg/dL", AbnormalInd = "H" },
                        new LabResultStudy { ObxTestName = "LDL", Result = "110.70", Units = "mg/dL", AbnormalInd = "H" },
                        new LabResultStudy { ObxTestName = "VERY LOW DENSITY LIPOPROTEIN", Result = "23.40", Units = "mg/dL", AbnormalInd = "H" },
                        new LabResultStudy { ObxTestName = "CHOLESTEROL/HDL RATIO", Result = "4.05", Units = "", AbnormalInd = "N" },
                        new LabResultStudy { ObxTestName = "LDL/HDL", Result = "2.52", Units = "", AbnormalInd = "H" }
                    }
                },
                new LabResultStudies
                {
                    LabResulTestID = 132748,
                    LabResulTestDate = new DateTime(2023, 4, 22),
                    All_LabResultStudiesTest = new List<LabResultStudy>
                    {
                        new LabResultStudy { ObxTestName = "GLUCOSE", Result = "77.00", Units = "mg/dL" },
                        new LabResultStudy { ObxTestName = "BUN", Result = "13.00", Units = "mg/dL" },
                        new LabResultStudy { ObxTestName = "CREATININE", Result = "0.84", Units = "mg/dl" },
                        new LabResultStudy { ObxTestName = "BUN/CREATININE RATIO", Result = "15.48", Units = "" },
                        new LabResultStudy { ObxTestName = "SODIUM", Result = "140.00", Units = "mmol/L" },
                        new LabResultStudy { ObxTestName = "POTASSIUM", Result = "3.90", Units = "mmol/L" },
                        new LabResultStudy { ObxTestName = "CHLORIDE", Result = "100.00", Units = "mmol/L" },
                        new LabResultStudy { ObxTestName = "ENZYMATIC CO2", Result = "32.00", Units = "mmol/L" },
                        new LabResultStudy { ObxTestName = "ANION GAP", Result = "11.90", Units = "" },
                        new LabResultStudy { ObxTestName = "CALCIUM", Result = "10.10", Units = "mg/dL" },
                        new LabResultStudy { ObxTestName = "TOTAL PROTEIN", Result = "7.60", Units = "g/dL" },
                        new LabResultStudy { ObxTestName = "ALBUMIN", Result = "4.70", Units = "g/dL" },
                        new LabResultStudy { ObxTestName = "ALBUMIN/GLOBULIN RATIO", Result = "1.62", Units = "" },
                        new LabResultStudy { ObxTestName = "AST (SGOT)", Result = "24.00", Units = "U/L" },
                        new LabResultStudy { ObxTestName = "ALKP", Result = "53.00", Units = "U/L" },
                        new LabResultStudy { ObxTestName = "TOTAL BILIRUBIN", Result = "1.40", Units = "mg/dL" },
                        new LabResultStudy { ObxTestName = "ALT (SGPT)", Result = "20.00", Units = "U/L" },
                        new LabResultStudy { ObxTestName = "eGFR IF AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" },
                        new LabResultStudy { ObxTestName = "eGFR IF NON AFRICAN AMERICAN", Result = ">60.00", Units = "mL/min/1.73" }
                    }
                },
                new LabResultStudies
                {
                LabResulTestID = 148260,
                LabResulTestDate = new DateTime(2023, 10, 2),
                All_LabResultStudiesTest = new List<LabResultStudy>
                {
                    new LabResultStudy { ObxTestName = "CHOLESTEROL", Result = "160.00", Units = "mg/dL" },
                    new LabResultStudy { ObxTestName = "TRIGLYCERIDES", Result = "77.00", Units = "mg/dL" },
                    new LabResultStudy { ObxTestName = "HDL", Result = "38.30", Units = "mg/dL" },
                    new LabResultStudy { ObxTestName = "LDL", Result = "144.22", Units = "mg/dL" },
                    new LabResultStudy { ObxTestName = "VERY LOW DENSITY LIPOPROTEIN", Result = "16.2", Units = "mg/dL" },
                    new LabResultStudy { ObxTestName = "CHOLESTEROL/HDL RATIO", Result = "7.55", Units = "" },
                    new LabResultStudy { ObxTestName = "LDL/HDL", Result = "3.89", Units = "" }
                }
                }
            }
            };
            // The response built above serves only as a source, and its TotalItems is never set.
            // The groups are copied into a list so they can be counted: with the four groups
            // above, data.Count is 4.
            var data = response.LabResultsCategories.ToList();
            // A fresh response is returned with TotalItems taken from the count, so here it stays
            // correct when groups are added or removed, unlike the literal 12 in
            // GetLabResultCategories. LabResultsCategories receives another list copy holding the
            // same group objects.
            return new GetLabResultStudiesResponse()
            {
                TotalItems = data.Count,
                LabResultsCategories = data.ToList()
            };
        }
    }
}
