/*
 * Code-behind for a XAML content view; the constructor only loads its markup.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.RemoveAccount;

public partial class RemoveAccountPageSkeleton : ContentView
{
    public RemoveAccountPageSkeleton()
	{
		InitializeComponent();
	}
}
