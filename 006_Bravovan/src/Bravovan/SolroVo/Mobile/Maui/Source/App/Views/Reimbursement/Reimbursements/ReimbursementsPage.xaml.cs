using Microsoft.Maui.Controls.Xaml;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ReimbursementsPage : ContentPageBase
{
    public ReimbursementsPage(ReimbursementsViewModel viewModel)
	{
        // The code-built UI (ReimbursementsPage.2) binds what ReimbursementsViewModel has; the XAML's
        // State.Data/RefreshCommand/HasRefreshing are not on it.
        InitializeComponentFromCode();

        BindingContext = viewModel;
	}
}
