/*
 * Parameterless constructor for the service category page; it only builds the XAML-declared UI and
 * assigns no binding context.
 */
using Mopups.Interfaces;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ServiceCategory;
public partial class ServiceCategoryPage : ContentPage
{
	public ServiceCategoryPage()
	{
		InitializeComponent();
	}
}
