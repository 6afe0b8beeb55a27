namespace __XamlGeneratedCode__
{
    using Microsoft.Maui.Controls;

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class __Type6B9767E9503DF3B5 : Microsoft.Maui.Controls.ResourceDictionary
    {
        public __Type6B9767E9503DF3B5()
        {
            this.InitializeComponent();
        }
    }
}
