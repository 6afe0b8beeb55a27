namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// State keys of a page's state container.
/// </summary>
public static class PageStates
{
    public const string Loading = "Loading";

    public const string Success = "Success";
}
