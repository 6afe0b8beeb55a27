namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.FileStorage.Requests;

/// <summary>
/// A stored file looked up by its name and blob.
/// </summary>
public class FileFilter
{
    public string FileName { get; set; }

    public string FileBlob { get; set; }
}
