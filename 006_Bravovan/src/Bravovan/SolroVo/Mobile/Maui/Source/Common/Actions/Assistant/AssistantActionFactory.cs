/*
 * Supplies the handlers for assistant options and defines the two handlers it hands out.
 * GetAssistantActionHandlerByType returns a new handler per call, or null for any type it does not
 * list, so callers must check before executing. Both handlers accept only an AssistantItem whose
 * ActionParam is non-empty and silently do nothing otherwise. The PDF handler fetches the document
 * through the assistant service, then passes it to the PDF page under the same
 * "PdfDocumentViewerModel" key that page reads.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Assistant
{
    /// <summary>
    /// Gives the handler of an assistant option. Chat is run by the assistant itself, so it has none.
    /// </summary>
    public class AssistantActionFactory : IAssistantActionFactory
    {
        private readonly INavigationService _navigationService;
        private readonly IAssistantService _assistantService;

        public AssistantActionFactory(INavigationService navigationService, IAssistantService assistantService)
        {
            _navigationService = navigationService;
            _assistantService = assistantService;
        }

        /// <summary>
        /// RedirectWithParam shares the plain redirect handler because the parameters already
        /// travel inside the route string.
        /// </summary>
        public IAssistantActionHandler GetAssistantActionHandlerByType(AssistantActionType actionType) => actionType switch
        {
            AssistantActionType.Redirect or AssistantActionType.RedirectWithParam => new AssistantRedirectActionHandler(_navigationService),
            AssistantActionType.DownloadPDF => new AssistantDownloadPdfActionHandler(_navigationService, _assistantService),
            _ => null,
        };
    }

    /// <summary>Goes to the option's route; a RedirectWithParam route carries its query ("Route?Key=Value").</summary>
    public class AssistantRedirectActionHandler(INavigationService navigationService) : IAssistantActionHandler
    {
        public async Task Execute(object param)
        {
            // A null param, another type, or a null or empty ActionParam all fall through without
            // navigating.
            if (param is AssistantItem { ActionParam: { Length: > 0 } route })
            {
                await navigationService.NavigateToAsync(route);
            }
        }
    }

    /// <summary>Gets the option's document (its ActionParam names the blob) and shows it in the PDF viewer.</summary>
    public class AssistantDownloadPdfActionHandler(INavigationService navigationService, IAssistantService assistantService) : IAssistantActionHandler
    {
        public async Task Execute(object param)
        {
            // The same guard as the redirect handler: the fetch only happens when ActionParam
            // names a blob.
            if (param is AssistantItem { ActionParam: { Length: > 0 } blobName })
            {
                // Navigation waits for this call, so the PDF page opens only after the document
                // has arrived.
                var pdf = await assistantService.GetRegistrationPDF(blobName);
                // Only FileName and File are copied; ContentType stays at its default of 0.
                await navigationService.NavigateToAsync(RouteConstants.PdfDocumentPage, new Dictionary<string, object>
                {
                    { "PdfDocumentViewerModel", new PDFDocumentViewerModel { FileName = pdf.FileName, File = pdf.File } },
                });
            }
        }
    }
}
