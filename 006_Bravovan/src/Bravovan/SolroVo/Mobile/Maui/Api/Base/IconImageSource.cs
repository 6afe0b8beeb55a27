namespace Bravovan.SolroVo.Mobile.Maui.Api.Base;

/// <summary>
/// An icon loaded from an address; a string address converts to it and it converts to an ImageSource.
/// </summary>
public class IconImageSource
{
    public Uri Uri { get; init; }

    public static implicit operator IconImageSource(string uri) => new() { Uri = new Uri(uri) };

    public static implicit operator ImageSource(IconImageSource icon) => icon == null ? null : ImageSource.FromUri(icon.Uri);
}
