/*
 * Fetches a member's student coverage certificate PDF through the student coverage certificate
 * service and wraps it in a PDFDocumentViewerModel for the PDF viewer. It resolves the member id
 * in the same way as the proof-of-coverage source: the dependant id is used if set, otherwise the
 * signed-in user's id from storage. Exceptions from storage or the service are rethrown unchanged
 * and are not logged here.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.StudentCoverageCertificate;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.StudentCoverageCertificate.Requests;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.StudentCoverageCertificate
{
    public class StudentCoverageCertificateDocumentSource(string dependantId = null)
    {
        /// <summary>
        /// Static, so the service is resolved once from the MAUI container and shared by all
        /// instances.
        /// </summary>
        private static readonly IStudentCoverageCertificateService _downloadDocumentService
            = MauiProgram.GetService<IStudentCoverageCertificateService>();

        private static readonly IStorageManager _storageManager = MauiProgram.GetService<IStorageManager>();
        private static readonly ILogManager _logManager = MauiProgram.GetService<ILogManager>();

        public string DependentMemberId { get; set; } = dependantId;

        public async Task<PDFDocumentViewerModel> GetDocument()
        {
            try
            {
                var memberId = DependentMemberId;

                // A null, empty or whitespace-only id means the current user's own certificate is
                // requested.
                if (string.IsNullOrWhiteSpace(memberId))
                {
                    var currentUserInformation = await _storageManager.GetCurrentUserInformationAsync();
                    memberId = currentUserInformation.MemberId;
                }

                var request = new StudentCoverageCertificateRequest
                {
                    MemberId = memberId
                };

                var serviceResponse = await _downloadDocumentService.GetStudentCoverageCertificate(request);

                // The file name, content bytes and content type are copied unchanged from the
                // service response into the viewer model.
                return new PDFDocumentViewerModel()
                {
                    FileName = serviceResponse.FileName,
                    File = serviceResponse.File,
                    ContentType = serviceResponse.ContentType
                };
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
