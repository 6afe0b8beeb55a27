namespace __XamlGeneratedCode__ {
    [Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class __TypeA3D6C0A1585904C1 : global::Microsoft.Maui.Controls.ResourceDictionary {
        public __TypeA3D6C0A1585904C1() {
            this.InitializeComponent();
        }
    }
}
