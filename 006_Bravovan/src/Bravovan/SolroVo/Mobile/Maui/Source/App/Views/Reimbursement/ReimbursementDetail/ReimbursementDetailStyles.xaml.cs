// Code-behind for ReimbursementDetailStyles.xaml; the code-built page merges it by this class name.
namespace __XamlGeneratedCode__;

public partial class __TypeCA2E864EC68A2E3A : Microsoft.Maui.Controls.ResourceDictionary
{
    public __TypeCA2E864EC68A2E3A()
    {
        InitializeComponent();
    }
}
