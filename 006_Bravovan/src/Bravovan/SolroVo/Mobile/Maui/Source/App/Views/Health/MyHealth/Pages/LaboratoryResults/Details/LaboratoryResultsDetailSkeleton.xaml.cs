/*
 * Content view whose layout comes entirely from its paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.LaboratoryResults.Details
{
    public partial class LaboratoryResultsDetailSkeleton : ContentView
    {
        public LaboratoryResultsDetailSkeleton()
        {
            // Builds the XAML-defined children; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
