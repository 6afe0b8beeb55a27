/*
 * Cost estimator page: the injected view model goes to ContentPageBase, whose constructor runs
 * before InitializeComponent loads the XAML.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.CostEstimator;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.CostEstimator;

public partial class CostEstimatorPage : ContentPageBase
{
    public CostEstimatorPage(CostEstimatorViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
