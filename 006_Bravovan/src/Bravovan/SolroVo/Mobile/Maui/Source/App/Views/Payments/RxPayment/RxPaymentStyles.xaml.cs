/*
 * Defines a MAUI resource dictionary that fills itself with its XAML-declared resources when
 * constructed.
 */
namespace __XamlGeneratedCode__ {
    [Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class RxPaymentStyles : global::Microsoft.Maui.Controls.ResourceDictionary {
        public RxPaymentStyles() {
            // Runs on construction, so the entries exist before anything reads the dictionary.
            this.InitializeComponent();
        }
    }
}
