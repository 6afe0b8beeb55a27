/*
 * Fetches one member's consultation or referral PDF from the health service and turns it into a
 * model for the PDF viewer. The constructor stores the member and record ids, and GetDocument
 * sends them in its request.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.ConsultationsAndReferrals;


public class ConsultationsAndReferralsDocumentSource
{
    /// <summary>
    /// Static, so it is resolved once for the type and shared by all instances; the service
    /// container must be ready before first use.
    /// </summary>
    private static readonly IHealthService _healthService = MauiProgram.GetService<IHealthService>();
    
    public ConsultationsAndReferralsDocumentSource(string selectedMemberId, long selectedConsultationReferralId)
    {
        SelectedMemberId = selectedMemberId;
        SelectedConsultationReferralId = selectedConsultationReferralId;
    }
    /// <summary>
    /// Both ids are settable, so changing them before a later GetDocument call fetches a different
    /// document.
    /// </summary>
    public string SelectedMemberId { get; set; }
    public long SelectedConsultationReferralId { get; set; }

    public async Task<PDFDocumentViewerModel> GetDocument()
    {
        var request = new GetReferralsConsultationsPDFRequest()
        {
            MemberId = SelectedMemberId,
            ReferralConsultationId = SelectedConsultationReferralId,
        };
        var pdfResponse = await _healthService.GetConsultationsAndReferralsPDF(request);

        // Copies the file name, content and content type straight from the response into the
        // viewer model.
        return new()
        {
            FileName = pdfResponse.FileName,
            File = pdfResponse.File,
            ContentType = pdfResponse.ContentType
        };
    }
}
