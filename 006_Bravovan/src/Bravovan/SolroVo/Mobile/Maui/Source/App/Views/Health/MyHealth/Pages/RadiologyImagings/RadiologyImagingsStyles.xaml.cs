/*
 * Backs a XAML-defined resource dictionary whose markup is compiled at build time, not parsed at
 * runtime.
 */
using Microsoft.Maui.Controls.Xaml;


namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.RadiologyImagings;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RadiologyImagingsStyles : ResourceDictionary
{
    public RadiologyImagingsStyles()
    {
        // Loads the entries declared in the paired XAML; without this call the dictionary stays
        // empty.
        InitializeComponent();
    }
}
