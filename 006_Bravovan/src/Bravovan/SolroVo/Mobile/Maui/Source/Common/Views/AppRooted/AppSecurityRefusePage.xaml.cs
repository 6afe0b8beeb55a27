using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.AppRooted;

/// <summary>
/// Page for showing a securty display
/// </summary>
public partial class AppSecurityRefusePage : ContentPage
{

    public AppSecurityRefusePage(string title)
    {
        InitializeComponent();
        LblTitle.Text = title;
    }
}
