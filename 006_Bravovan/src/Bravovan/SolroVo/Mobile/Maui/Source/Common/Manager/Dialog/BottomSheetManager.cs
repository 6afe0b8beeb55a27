using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;
using Mopups.Services;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog
{
    /// <summary>
    /// Shows bottom sheet views (ActionListBottomSheetView, MenuMoreBottomSheetView...) inside a
    /// BottomSheetPopupPage, shown as a popup over the current page. ShowAsync returns once the
    /// sheet is up; the sheets close themselves through DismissTopAsync.
    /// </summary>
    public class BottomSheetManager : IBottomSheetManager
    {
        private readonly List<BottomSheetHostPage> _sheets = new();

        public async Task ShowAsync(IView bottomSheetContent, bool dimDismiss = true)
        {
            var page = new BottomSheetHostPage(dimDismiss) { InnerContent = (View)bottomSheetContent };

            lock (_sheets)
            {
                _sheets.Add(page);
            }

            // A sheet closed from its background tap leaves the stack by itself.
            _ = page.PopupClosedTask.ContinueWith(_ =>
            {
                lock (_sheets)
                {
                    _sheets.Remove(page);
                }
            }, TaskScheduler.Default);

            await MainThread.InvokeOnMainThreadAsync(() => MopupService.Instance.PushAsync(page, false));
        }

        public async Task DismissTopAsync()
        {
            BottomSheetHostPage top;
            lock (_sheets)
            {
                top = _sheets.LastOrDefault();
            }

            if (top != null)
            {
                await MainThread.InvokeOnMainThreadAsync(top.DismissAsync);
            }
        }

        public async Task DismissAllAsync()
        {
            BottomSheetHostPage[] sheets;
            lock (_sheets)
            {
                sheets = _sheets.ToArray();
            }

            foreach (var sheet in sheets.Reverse())
            {
                await MainThread.InvokeOnMainThreadAsync(sheet.DismissAsync);
            }
        }

        private sealed class BottomSheetHostPage : BottomSheetPopupPage
        {
            public BottomSheetHostPage(bool dimDismiss)
            {
                // Without dimDismiss the dimmed background does not take the tap that closes the sheet.
                if (!dimDismiss && this.FindByName<Grid>("MainGrid")?.Children.FirstOrDefault() is VisualElement background)
                {
                    background.InputTransparent = true;
                }
            }

            public Task DismissAsync() => Close(null);
        }
    }
}
