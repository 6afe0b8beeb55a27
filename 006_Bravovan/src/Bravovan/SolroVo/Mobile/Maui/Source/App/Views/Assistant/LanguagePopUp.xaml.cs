/*
 * A modal language picker, shown through Mopups, whose caller can await the user's choice and
 * whether it was saved or cancelled. Each time the popup appears it creates a new
 * TaskCompletionSource, and when it disappears it completes that source with ReturnValue. Because
 * of this, PopupClosedTask should be read only after the popup has appeared. Both commands store
 * the tuple and then pop the popup, which triggers that completion.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant
{
    public partial class LanguagePopUp : PopUp
    {
        public enum EnumOutputType
        {
            Save,
            Cancel,
        }

        /// <summary>
        /// Null until OnAppearing first runs, so PopupClosedTask has no task before the popup is
        /// shown.
        /// </summary>
        private TaskCompletionSource<Tuple<EnumOutputType, AppEnums.Languages?>> _taskCompletionSource;

        public AppEnums.Languages? SelectedLanguage { get; set; }

        public Tuple<EnumOutputType, AppEnums.Languages?> ReturnValue { get; set; }

        public Task<Tuple<EnumOutputType, AppEnums.Languages?>> PopupClosedTask => _taskCompletionSource.Task;

        public bool AcceptButtonEnabled { get; set; }

        public Command ContinueCommand { get; set; }
        public Command CancelCommand { get; set; }

        public LanguagePopUp()
        {
            InitializeComponent();

            // On first showing, a close that bypasses both commands reports Cancel with no
            // language.
            ReturnValue = new Tuple<EnumOutputType, AppEnums.Languages?>(EnumOutputType.Cancel, null);

            ContinueCommand = new Command(async () => await ClosePopUp(EnumOutputType.Save));

            CancelCommand = new Command(async () => await ClosePopUp(EnumOutputType.Cancel));

            AcceptButtonEnabled = false;

            // AcceptButtonEnabled does not raise change notifications itself, so each assignment
            // is followed by an explicit OnPropertyChanged.
            BindingContext = this;

            OnPropertyChanged(nameof(AcceptButtonEnabled));
        }

        private async Task ClosePopUp(EnumOutputType outputType)
        {
            // A Cancel result still carries whatever language was selected, so callers must check
            // the output type.
            ReturnValue = new Tuple<EnumOutputType, AppEnums.Languages?>(outputType, SelectedLanguage);

            await Mopups.Services.MopupService.Instance.PopAsync(true);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _taskCompletionSource = new TaskCompletionSource<Tuple<EnumOutputType, AppEnums.Languages?>>();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Completes the awaited task with the tuple stored by the last ClosePopUp.
            _taskCompletionSource.SetResult(ReturnValue);
        }

        private void Spanish_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Only checking reacts; unchecking leaves the state for the other button's handler to
            // overwrite.
            if(Spanish.IsChecked)
            {
                SelectedLanguage = AppEnums.Languages.ES;
                AcceptButtonEnabled = true;
                OnPropertyChanged(nameof(AcceptButtonEnabled));
            }

        }

        private void English_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {

            if (English.IsChecked)
            {
                SelectedLanguage = AppEnums.Languages.EN;
                AcceptButtonEnabled = true;
                OnPropertyChanged(nameof(AcceptButtonEnabled));
            }
        }

        private void Spanish_LabelTapped(object sender, EventArgs e)
        {
            // If Spanish is already checked, no CheckedChanged fires, so the selection is also set
            // here directly.
            Spanish.IsChecked = true;

            SelectedLanguage = AppEnums.Languages.ES;
            AcceptButtonEnabled = true;
            OnPropertyChanged(nameof(AcceptButtonEnabled));
        }

        private void English_LabelTapped(object sender, EventArgs e)
        {
            English.IsChecked = true;

            SelectedLanguage = AppEnums.Languages.EN;
            AcceptButtonEnabled = true;
            OnPropertyChanged(nameof(AcceptButtonEnabled));
        }
    }
}
