/*
 * Shows a yes/no prompt and hands its outcome to callers as an awaitable task. The constructor
 * binds a view model built from the four texts, and when the popup disappears the view model's
 * ReturnValue completes PopupClosedTask.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertYesNo
{
    using CommunityToolkit.Maui;
    using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;
    using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertYesNo.AlertYesNoViewModel;

    public partial class AlertYesNoPopup : PopUp
    {
        private readonly TaskCompletionSource<AlertYesNoViewModel.EnumOutputType> _taskCompletionSource;

        public AlertYesNoPopup(string title, string message, string acceptText, string cancelText)
        {
            InitializeComponent();

            _taskCompletionSource = new TaskCompletionSource<AlertYesNoViewModel.EnumOutputType>();
     
            BindingContext = new AlertYesNoViewModel(title, message, acceptText, cancelText);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // SetResult throws on an already completed task, so a repeated disappearance keeps the
            // first result.
            if (_taskCompletionSource.Task.IsCompleted)
                return;


            // The cast requires BindingContext to still be the view model set in the constructor.
            var finalValue = ((AlertYesNoViewModel)BindingContext).ReturnValue;

            _taskCompletionSource.SetResult(finalValue);
        }

        public Task<AlertYesNoViewModel.EnumOutputType> PopupClosedTask => _taskCompletionSource.Task;

        protected override bool OnBackgroundClicked()
        {
            return false;
        }
    }
}
