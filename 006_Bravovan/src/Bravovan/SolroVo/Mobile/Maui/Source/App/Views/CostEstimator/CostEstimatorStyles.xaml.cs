/*
 * A MAUI resource dictionary whose constructor fills it with the resources declared in its paired
 * XAML.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.CostEstimator
{
    public partial class CostEstimatorStyles : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        
        public CostEstimatorStyles()
        {
            this.InitializeComponent();
        }
    }
}
