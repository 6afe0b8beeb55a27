namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// What a bottom sheet popup reports back when it closes.
/// </summary>
public class BottomSheetPopupResult
{
    public bool Success { get; set; }
}
