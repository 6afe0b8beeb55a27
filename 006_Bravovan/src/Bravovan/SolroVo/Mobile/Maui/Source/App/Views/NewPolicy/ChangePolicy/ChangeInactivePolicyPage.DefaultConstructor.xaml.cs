/*
 * Gives the page a parameterless constructor whose only step is loading the layout declared in its
 * XAML markup.
 */
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.NewPolicy;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.NewPolicy.ChangePolicy;

public partial class ChangeInactivePolicyPage : ContentPage
{
	public ChangeInactivePolicyPage()
	{
		InitializeComponent();
	}
}
