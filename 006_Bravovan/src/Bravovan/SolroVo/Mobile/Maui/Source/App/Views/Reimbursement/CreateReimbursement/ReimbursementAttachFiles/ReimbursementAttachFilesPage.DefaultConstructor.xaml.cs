/*
 * Gives the page a parameterless constructor that builds its markup-defined UI before anything
 * else uses it.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementAttachFiles;

public partial class ReimbursementAttachFilesPage : ContentPageBase
{
	public ReimbursementAttachFilesPage()
	{
		// Loads the page's XAML; elements named in the markup stay null until this call returns.
		InitializeComponent();
	}
}
