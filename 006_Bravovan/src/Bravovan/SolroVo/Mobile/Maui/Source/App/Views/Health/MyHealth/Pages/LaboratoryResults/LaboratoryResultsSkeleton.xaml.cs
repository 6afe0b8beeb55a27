/*
 * Code-behind for a MAUI ContentView whose content is defined in its paired XAML.
 */
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.LaboratoryResults;

public partial class LaboratoryResultsSkeleton : ContentView
{
    public LaboratoryResultsSkeleton()
    {
		// Builds the XAML-declared controls; without this call the view renders empty.
		this.InitializeComponent();
    }
}
