/*
 * Code-behind for a MAUI ContentView whose content comes from XAML.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.UserInformation;

public partial class UserInformationSkeleton : ContentView
{
    public UserInformationSkeleton()
	{
		// Builds the XAML-declared layout; without it the view is empty.
		InitializeComponent();
    }
}
