/*
 * A .NET MAUI view whose content is defined entirely in its XAML, compiled at build time.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PreAuthorizationsSkeleton : ContentView
{    
    public PreAuthorizationsSkeleton()
	{
		// Builds the children declared in the XAML; without this call the view renders empty.
		this.InitializeComponent();
    }
}
