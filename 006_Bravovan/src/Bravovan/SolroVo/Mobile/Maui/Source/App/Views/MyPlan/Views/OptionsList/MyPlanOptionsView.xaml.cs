/*
 * Hosts the plan options view and, when told to load, hands the loading of option items to its
 * bound view model.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.OptionsList;

public partial class MyPlanOptionsView : ContentView
{

    #region CTOR
    
    public MyPlanOptionsView()
    {
        InitializeComponent();
    }

    #endregion
    
    #region METHODS

    public async void OnLoadPlanOptionsView()
    {
        // Does nothing unless the binding context is a MyPlanOptionsViewModel, such as when it is
        // null or still unset.
        if (BindingContext is MyPlanOptionsViewModel viewModel)
            await viewModel.LoadMyPlanOptionItems();
    }
    
    #endregion
    
}
