namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Plan;

/// <summary>
/// State keys of a page's state container.
/// </summary>
public static class ViewStates
{
    public const string Loading = "Loading";

    public const string Success = "Success";

    public const string Empty = "Empty";
}
