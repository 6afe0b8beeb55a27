namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp.BottomSheet;

/// <summary>
/// Provides a sheet's requested height.
/// </summary>
public interface IBottomSheetView
{
    /// <summary>
    /// Gets the requested height.
    /// </summary>
    /// <returns>The requested height.</returns>
    double GetRequestedHeight();
}
