/*
 * Backs a XAML resource dictionary whose markup-defined resources load when it is constructed.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.OptionsList
{
    public partial class MyPlanOptionsStyles : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        public MyPlanOptionsStyles()
        {
            // Loads the resources declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
