using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.OurOffices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail.Views;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail;

/// <summary>
/// Página para mostrar la información detallada de una oficina de nuestras oficinas.
/// </summary>
public partial class OfficeDetailPage : ContentPage
{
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
