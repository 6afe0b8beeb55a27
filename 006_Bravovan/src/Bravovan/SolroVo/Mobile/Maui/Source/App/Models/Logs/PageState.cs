namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Logs;

/// <summary>
/// State keys of a page's state container.
/// </summary>
public static class PageState
{
    public const string Loading = "Loading";

    public const string Success = "Success";

    public const string Empty = "Empty";
}
