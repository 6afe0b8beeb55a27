/*
 * Shows the document attached to an action item, preferring an already loaded PDF over an address.
 * A loaded PDFDocumentViewerModel goes to the app's PDF page under the "PdfDocumentViewerModel"
 * key that page reads. An absolute URI in Parameters is handed to the system launcher. An item
 * with neither, or a param that is not an ActionItem, is ignored.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf
{
    /// <summary>
    /// Shows an item's document: a loaded PDF (ObjectParameter) in the PDF viewer page, or an
    /// address (Parameters) with the system's viewer.
    /// </summary>
    public class ViewPdfActionHandler(INavigationService navigationService) : IActionHandler
    {
        public async Task Execute(object param)
        {
            if (param is not ActionItem item)
            {
                return;
            }

            // Checked first, so an item carrying both a loaded document and an address opens the
            // in-app page.
            if (item.ObjectParameter is PDFDocumentViewerModel document)
            {
                await navigationService.NavigateToAsync(RouteConstants.PdfDocumentPage, new Dictionary<string, object>
                {
                    { "PdfDocumentViewerModel", document },
                });
            }
            else if (Uri.TryCreate(item.Parameters, UriKind.Absolute, out var uri))
            {
                // Relative or malformed strings fail TryCreate above and never reach the launcher.
                await Launcher.Default.OpenAsync(uri);
            }
        }
    }
}
