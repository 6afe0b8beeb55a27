/*
 * Fetches a care summary PDF for the dependent whose id was given or, when none is set, for the
 * signed-in user, and copies the response's file name, file and content type into a viewer model,
 * returning null after logging any failure.
 */
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.CareSummary
{
    public class CareSummaryDocumentSource
    {
        /// <summary>
        /// Resolved once from the app's service container when the class is first used, then shared
        /// by every instance.
        /// </summary>
        private static readonly IStorageManager storageManager = MauiProgram.GetService<IStorageManager>();
        private static readonly IHealthService healthService = MauiProgram.GetService<IHealthService>();
        private static readonly ILogManager logManager = MauiProgram.GetService<ILogManager>();

        public CareSummaryDocumentSource(string dependendtId = null)
        {
            DependentMemberId = dependendtId;
        }

        public string DependentMemberId { get; set; }

        public async Task<PDFDocumentViewerModel> GetDocument()
        {
            try
            {
                var memberId = DependentMemberId;
                // Null, empty or whitespace ids all fall back to the current user's member id.
                if (string.IsNullOrWhiteSpace(memberId))
                {
                    var user = await storageManager.GetCurrentUserInformationAsync();
                    memberId = user.MemberId;
                }

                var request = new GetCareSummaryPDFRequest { MemberId = memberId };
                var response = await healthService.GetCareSummary(request);
                
                return new PDFDocumentViewerModel
                {
                    FileName = response.FileName,
                    File = response.File,
                    ContentType = response.ContentType
                };
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null user or response, is logged and
                // swallowed, so callers must handle a null result.
                await logManager.Log(LogAction.ViewServiceErrorPage, ex.ToString());
            }
            return null;
        }
    }
}
