/*
 * Code-behind for a XAML content view whose constructor only loads its markup.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.MedicalEquipment;
public partial class MedicalEquipmentSkeleton : ContentView
{
	public MedicalEquipmentSkeleton() {
		// Builds the controls declared in the paired XAML file, so it must run before they are
		// used.
		InitializeComponent();
	}
}
