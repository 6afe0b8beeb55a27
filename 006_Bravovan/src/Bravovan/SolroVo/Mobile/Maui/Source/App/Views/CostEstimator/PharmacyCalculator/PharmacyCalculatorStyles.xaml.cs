/*
 * Code-behind that loads its paired XAML, which is compiled at build time.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.CostEstimator.PharmacyCalculator;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PharmacyCalculatorStyles
{
    public PharmacyCalculatorStyles()
    {
        // Builds the objects declared in the markup.
        InitializeComponent();
    }
}
