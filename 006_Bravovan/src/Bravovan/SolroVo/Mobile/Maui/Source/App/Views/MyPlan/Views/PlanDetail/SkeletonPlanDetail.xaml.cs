/*
 * Code-behind for a MAUI content view whose constructor only loads its XAML layout.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.PlanDetail;

public partial class SkeletonPlanDetail : ContentView
{
   public SkeletonPlanDetail()
   {
      InitializeComponent();
   }
}
