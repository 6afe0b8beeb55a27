/*
 * Shows a popup page whose content is declared in its compiled XAML markup, built on the shared
 * PopUp base.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Xaml;
using Mopups.Pages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.LoadingPages.LoadingPopup;
using PopUp = Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements.PopUp;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LoadingPopup : PopUp
{
	public LoadingPopup()
	{
		// Loads the XAML-declared elements into this popup; without this call they are never
		// created.
		InitializeComponent();
    }

}
