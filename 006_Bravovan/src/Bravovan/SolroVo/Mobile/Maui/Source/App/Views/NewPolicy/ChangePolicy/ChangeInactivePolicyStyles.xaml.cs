/*
 * A MAUI resource dictionary whose constructor fills itself from its XAML markup.
 */
namespace __XamlGeneratedCode__
{
    using Microsoft.Maui.Controls;

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class ChangeInactivePolicyStyles : Microsoft.Maui.Controls.ResourceDictionary
    {
        public ChangeInactivePolicyStyles()
        {
            // Without this call, the dictionary holds none of its XAML-declared resources.
            this.InitializeComponent();
        }
    }
}
