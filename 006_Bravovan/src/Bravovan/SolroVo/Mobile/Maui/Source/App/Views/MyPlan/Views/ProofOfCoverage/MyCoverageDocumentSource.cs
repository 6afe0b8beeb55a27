/*
 * Fetches a member's proof-of-coverage PDF through the proof-of-coverage API service and wraps it
 * in a PDFDocumentViewerModel for the PDF viewer. GetDocument uses the id given at construction or
 * set later through DependentMemberId. When that id is blank, it falls back to the signed-in
 * user's member id read from storage. Any failure is logged under the ViewProofOfCoverage action
 * and then rethrown to the caller.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.ProofOfCoverage
{
    public class MyCoverageDocumentSource(string dependantId = null)
    {
        /// <summary>
        /// These services are static. They are resolved once from the MAUI service container when
        /// the class is first used, and every instance shares them.
        /// </summary>
        private static readonly IProofOfCoverageService _downloadDocumentService
            = MauiProgram.GetService<IProofOfCoverageService>();

        private static readonly IStorageManager _storageManager = MauiProgram.GetService<IStorageManager>();
        private static readonly ILogManager _logManager = MauiProgram.GetService<ILogManager>();

        public string DependentMemberId { get; set; } = dependantId;

        public async Task<PDFDocumentViewerModel> GetDocument()
        {
            try
            {
                var memberId = DependentMemberId;

                // Null, empty or whitespace-only ids all count as blank, so passing "" or " "
                // requests the current user's document.
                if (string.IsNullOrWhiteSpace(memberId))
                {
                    var currentUserInformation = await _storageManager.GetCurrentUserInformationAsync();
                    memberId = currentUserInformation.MemberId;
                }

                var request = new GetMyCoverageRequest
                {
                    MemberId = memberId
                };

                var serviceResponse = await _downloadDocumentService.GetMyCoverage(request);

                return new PDFDocumentViewerModel()
                {
                    FileName = serviceResponse.FileName,
                    File = serviceResponse.File,
                    ContentType = serviceResponse.ContentType
                };
            }
            catch (Exception ex)
            {
                await _logManager.Log(AppEnums.LogAction.ViewProofOfCoverage, ex.ToString());
                // The bare throw keeps the original stack trace, so callers still see the failure
                // after it has been logged.
                throw;
            }
        }
    }
}
