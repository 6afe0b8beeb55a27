namespace __XamlGeneratedCode__
{
    using Microsoft.Maui.Controls;

    public partial class __Type328BBF2688B335E6 : Microsoft.Maui.Controls.ResourceDictionary
    {
        public __Type328BBF2688B335E6()
        {
            this.InitializeComponent();
        }
    }
}
