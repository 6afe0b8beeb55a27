namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;

/// <summary>
/// A PDF document to show in the PDF viewer page.
/// </summary>
public class PDFDocumentViewerModel
{
    public string FileName { get; set; }

    public byte[] File { get; set; }

    public int ContentType { get; set; }
}
