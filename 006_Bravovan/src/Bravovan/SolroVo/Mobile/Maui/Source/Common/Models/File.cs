namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// A file sent with a form (contact form, new dependent...): its name and its bytes.
/// </summary>
public class File
{
    public string FileName { get; set; }

    public byte[] Content { get; set; }
}
