namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

/// <summary>
/// State keys of the pages' state containers.
/// </summary>
public static class VisualStateConstants
{
    public const string LoadingState = "Loading";

    public const string SuccessState = "Success";

    public const string EmptyState = "Empty";
}
