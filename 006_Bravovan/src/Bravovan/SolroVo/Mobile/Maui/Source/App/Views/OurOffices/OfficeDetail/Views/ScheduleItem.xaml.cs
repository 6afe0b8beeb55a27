/*
 * A reusable view whose ScheduleDay bindable property carries one ScheduleDayModel from a parent
 * page or template into this view's XAML layout.
 */
#nullable disable

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail.Views
{

/// <summary>
/// ScheduleItem : ContentView
/// </summary>
public partial class ScheduleItem : global::Microsoft.Maui.Controls.ContentView
{

    public ScheduleItem()
    {
            // Loads the paired XAML layout, so the named child elements exist before any binding
            // reaches them.
            InitializeComponent();
    }

            /// <summary>
            /// Defaults to null, so the view shows with no day until a value is bound.
            /// </summary>
            public static readonly
            global::Microsoft.Maui.Controls.BindableProperty ScheduleDayProperty =
                global::Microsoft.Maui.Controls.BindableProperty.Create("ScheduleDay", typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices.ScheduleDayModel), typeof(global::Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail.Views.ScheduleItem), default(global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices.ScheduleDayModel));

            public global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices.ScheduleDayModel ScheduleDay
            {
                // The accessors go through GetValue and SetValue so that bindings and change
                // notifications work.
                get => (global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices.ScheduleDayModel)GetValue(ScheduleDayProperty);
                set => SetValue(ScheduleDayProperty, value);
            }
}

}
