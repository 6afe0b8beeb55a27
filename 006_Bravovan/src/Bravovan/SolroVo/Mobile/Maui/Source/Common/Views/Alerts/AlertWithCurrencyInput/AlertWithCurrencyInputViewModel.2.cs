using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods.NumberExtensions;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertWithCurrencyInput
{
    public partial class AlertWithCurrencyInputViewModel : ObservableObject
    {
        [ObservableProperty]
        private decimal _inputValue;

        public string Title { get; set; }
        public string Message { get; set; }
        public string SecondMessage { get; set; }
        public bool IsSecondMessageVisible { get; set; }
        public string AcceptText { get; set; }
        public string CancelText { get; set; }

        [ObservableProperty]
        private Microsoft.Maui.Controls.LayoutOptions _popUpVerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Start;


        public Tuple<EnumOutputType, decimal?> ReturnValue;

        public AlertWithCurrencyInputViewModel(string title, string message, string secondMessage, bool isSecondMessageVisible, string acceptText, string cancelText)
        {
            ReturnValue = Tuple.Create<EnumOutputType, decimal?>(EnumOutputType.Cancel, null);
            Title = title;
            Message = message;
            SecondMessage = secondMessage;
            IsSecondMessageVisible = isSecondMessageVisible;
            AcceptText = acceptText;
            CancelText = cancelText;
        }
 

        public enum EnumOutputType
        {
            Save,
            Cancel,
        }
    }
}
