/*
 * Holds the currency-input popup's result and placement. ReturnValue pairs the chosen action (Save
 * or Cancel) with the entered amount, which may be null.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertWithCurrencyInput
{
    public partial class AlertWithCurrencyInputViewModel : ObservableObject
    {
        /// <summary>
        /// The toolkit generates PopUpVerticalOptions from this field; it starts at the top of the
        /// screen.
        /// </summary>
        [ObservableProperty]
        private Microsoft.Maui.Controls.LayoutOptions _popUpVerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Start;


        public Tuple<EnumOutputType, decimal?> ReturnValue;

        public enum EnumOutputType
        {
            Save,
            Cancel,
        }
    }
}
