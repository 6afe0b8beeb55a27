/*
 * Forwards the page's files-changed notification to its view model, always passing null as the
 * argument.
 */
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.RemoveDependent;

public partial class RemoveDependentPage
{
    /// <summary>
    /// Handle filess changed event
    /// </summary>
    void OnFilesChanged()
    {
        _viewModel.OnFilesChanged(null);
    }
}
