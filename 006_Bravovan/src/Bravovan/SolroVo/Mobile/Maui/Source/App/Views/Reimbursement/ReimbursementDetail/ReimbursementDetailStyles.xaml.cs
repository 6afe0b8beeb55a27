// Code-behind for ReimbursementDetailStyles.xaml; the code-built page merges it by this class name.
namespace __XamlGeneratedCode__;

public partial class ReimbursementDetailStyles : Microsoft.Maui.Controls.ResourceDictionary
{
    public ReimbursementDetailStyles()
    {
        InitializeComponent();
    }
}
