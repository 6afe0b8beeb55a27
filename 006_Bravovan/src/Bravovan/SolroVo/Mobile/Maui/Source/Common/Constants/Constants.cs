namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

/// <summary>
/// Plain values shared by the app.
/// </summary>
public static class Constants
{
    public const int NUMERIC_VALUE_ONE = 1;
}
