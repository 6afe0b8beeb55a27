/*
 * Offices list page: hands the injected OfficesViewModel to the ContentPageBase constructor, then
 * loads the XAML-defined layout.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.OurOffices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.Offices;

public partial class OfficesPage : ContentPageBase
{
    public OfficesPage(OfficesViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
