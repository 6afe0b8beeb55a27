using Microsoft.Maui.Controls.Xaml;
using Newtonsoft.Json;
using Syncfusion.Maui.ListView;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Shared.Extensions.Serilog.Interfaces;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Shared.Backup;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Search.Fast;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Bridges.Interfaces;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Globals;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Managers.Backup.Interfaces;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Managers.Connectivity.Interfaces;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Enums.BackupEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ReimbursementsPage : ContentPageBase
{
    public ReimbursementsPage(ReimbursementsViewModel viewModel)
	{
        InitializeComponent();

        BindingContext = viewModel;
	}
}
