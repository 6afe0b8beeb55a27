/*
 * Reloads health data whenever a dependent is bound to this MAUI view. Setting DependentSelected
 * triggers a static change callback, which passes the dependent's MemberId and Lob to OnLoadView.
 * OnLoadView forwards them to the MyHealthViewModel held as BindingContext. ClearView resets that
 * view model to its defaults, but only once the view has a platform handler.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth {
    public partial class MyHealthView : global::Microsoft.Maui.Controls.ContentView {

        /// <summary>
        /// MAUI raises OnPropertyChanged only when the new value differs from the old, so
        /// re-assigning the same dependent does not reload.
        /// </summary>
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DependentSelectedProperty  = global::Microsoft.Maui.Controls.BindableProperty.Create("DependentSelected", typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health.DependentSelected), typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.MyHealthView), defaultValue: default(global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health.DependentSelected), propertyChanged: OnPropertyChanged);

        public global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health.DependentSelected DependentSelected {
            get => (global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health.DependentSelected)GetValue (DependentSelectedProperty);

            set => SetValue (DependentSelectedProperty, value);

        }
        public MyHealthView() {
            InitializeComponent();
        }
        /// <summary>
        /// Requires BindingContext to be a MyHealthViewModel; the direct cast throws otherwise.
        /// </summary>
        public void OnLoadView(string memberId, int lob) {
            ((global::Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealthViewModel)BindingContext).OnLoadMyHealth (memberId, lob);
        }
        public void ClearView() {
            // Without a handler the view is not attached to a platform, so the reset is skipped.
            if (Handler == null) {
                return;
            }
            (BindingContext as global::Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealthViewModel)?.SetDefaultSettings ();
        }
        static void OnPropertyChanged(global::Microsoft.Maui.Controls.BindableObject bindable, object oldValue, object newValue) {
            var dependentSelected = (global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health.DependentSelected)newValue;
            // Clearing the selection to null leaves the loaded data unchanged.
            if (dependentSelected is null) {
                return;
            }
            (bindable as global::Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.MyHealthView)?.OnLoadView (dependentSelected.MemberId, dependentSelected.Lob);
        }
    }
}
