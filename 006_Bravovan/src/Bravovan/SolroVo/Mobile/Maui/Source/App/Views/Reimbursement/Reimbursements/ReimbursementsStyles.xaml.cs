// Code-behind for ReimbursementsStyles.xaml; the code-built page merges it by this class name.
namespace __XamlGeneratedCode__;

public partial class ReimbursementsStyles : Microsoft.Maui.Controls.ResourceDictionary
{
    public ReimbursementsStyles()
    {
        InitializeComponent();
    }
}
