// Code-behind for ReimbursementsStyles.xaml; the code-built page merges it by this class name.
namespace __XamlGeneratedCode__;

public partial class __TypeF0A3D719D3DBE874 : Microsoft.Maui.Controls.ResourceDictionary
{
    public __TypeF0A3D719D3DBE874()
    {
        InitializeComponent();
    }
}
