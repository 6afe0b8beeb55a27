/*
 * Supplies the item template for the holiday list: each holiday entry becomes a ScheduleItem.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.OurOffices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail.Views;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail;

public partial class OfficeDetailPage : ContentPage
{
    private static DataTemplate CreateScheduleDayTemplate()
    {
        return new DataTemplate(() =>
        {
            var scheduleItem = new ScheduleItem();
            // Path "." binds ScheduleDay to the whole item, which is the binding context each
            // templated view takes from the list.
            scheduleItem.SetBinding(ScheduleItem.ScheduleDayProperty,
                new Binding(".", source: null) { Path = "." });
            return scheduleItem;
        });
    }
}
