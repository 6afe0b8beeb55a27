/*
 * A resource dictionary in the __XamlGeneratedCode__ namespace whose entries InitializeComponent
 * loads from its XAML.
 */
namespace __XamlGeneratedCode__
{
    using Microsoft.Maui.Controls;

    public partial class HospitalAdmissionsStyles : Microsoft.Maui.Controls.ResourceDictionary
    {
        public HospitalAdmissionsStyles()
        {
            this.InitializeComponent();
        }
    }
}
