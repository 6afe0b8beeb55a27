using Bravovan.SolroVo.Mobile.Maui.Source.App.Abstract.ViewModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Extensions;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Utils.UI;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail.Views;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail;

/// <summary>
/// Página para mostrar la información detallada de una oficina de nuestras oficinas.
/// </summary>
public partial class OfficeDetailPage : ContentPage
{
    /// <summary>
    /// Constructor de la vista.
    /// </summary>
    /// <param name="viewModel">ViewModel de  esta vista <see cref="OfficeDetailPage"/>. </param>
    public OfficeDetailPage(OfficeDetailViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
        AddFeatures();
    }

    /// <summary>
    /// Agregar funcionalidades a la vista.
    /// </summary>
    private void AddFeatures()
    {
        var template = new DataTemplate(() =>
        {
            var scheduleItem = new ScheduleItem();
            scheduleItem.SetBinding(ScheduleItem.ScheduleDayProperty, new Binding("."));
            return scheduleItem;
        });

        // Aplicar el DataTemplate a ListView
        ScheduleListView.ItemTemplate = template;
    }
}
