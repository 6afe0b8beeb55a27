/*
 * Opens bottom sheets holding any IView and closes the top one or all of them.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog
{
    public interface IBottomSheetManager
    {
        Task ShowAsync(IView bottomSheetContent, bool dimDismiss = true);
        Task DismissTopAsync();
        Task DismissAllAsync();
    }
}
