/*
 * Page that loads the language-specific plans URL into its WebView, using the view model as
 * binding context.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.AcquirePlan;

public partial class AcquirePlanPage
{
    private readonly AcquirePlanViewModel _viewModel;
    
    public AcquirePlanPage(AcquirePlanViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Set on each appearance, so the current culture is re-read every time.
        WebView.Source = _viewModel.GetAcquirePlanUrl();
    }
}
