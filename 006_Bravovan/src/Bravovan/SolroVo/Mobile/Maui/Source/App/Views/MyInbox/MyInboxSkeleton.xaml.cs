/*
 * Backs a XAML-defined MAUI view; its constructor only loads that markup.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyInbox;

public partial class MyInboxSkeleton : ContentView
{
	public MyInboxSkeleton()
	{
		InitializeComponent();
	}
}
