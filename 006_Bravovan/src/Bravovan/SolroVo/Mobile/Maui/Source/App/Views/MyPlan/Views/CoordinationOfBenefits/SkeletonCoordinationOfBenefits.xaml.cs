/*
 * Code-behind for a XAML content view that adds no logic beyond loading its markup.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.CoordinationOfBenefits
{
    public partial class SkeletonCoordinationOfBenefits : global::Microsoft.Maui.Controls.ContentView
    {
        public SkeletonCoordinationOfBenefits()
        {
            // InitializeComponent is generated from the paired XAML file and builds the view's
            // elements.
            InitializeComponent();
        }
    }
}
