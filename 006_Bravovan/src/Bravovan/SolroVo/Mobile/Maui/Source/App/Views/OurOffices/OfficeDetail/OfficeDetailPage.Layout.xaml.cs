/*
 * Builds the office detail page in code: a tab menu, an information section (address, phone, fax,
 * map) and a schedule section whose visibility is the inverse of ShowInformationTab. The nested
 * handler copies a selected tab's title into PageTitleView.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.OurOffices;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail;

public partial class OfficeDetailPage : ContentPage
{
    private TabMenuView TabMenu;
    private Microsoft.Maui.Controls.Maps.Map OfficeMap;
    /// <summary>
    /// Set only in InitializeComponent; AddFeatures reads it to set the item template, so
    /// AddFeatures must run afterwards.
    /// </summary>
    private CollectionView ScheduleListView;

    private void InitializeComponent()
    {
        var titleLabel = new Label();
        titleLabel.SetBinding(Label.TextProperty, nameof(OfficeDetailViewModel.PageTitleView));
        Shell.SetTitleView(this, titleLabel);

        TabMenu = new TabMenuView();
        TabMenu.SetBinding(TabMenuView.ItemsSourceProperty, nameof(OfficeDetailViewModel.TabMenuItems));

        var addressLabel = new Label();
        addressLabel.SetBinding(Label.TextProperty, "Office.Address");

        var accessForDisabledLabel = new Label();
        accessForDisabledLabel.SetBinding(Label.TextProperty, "Office.AccessForDisabled");

        var phoneLabel = new Label();
        phoneLabel.SetBinding(Label.TextProperty, "Office.PhoneNumber");
        var callTap = new TapGestureRecognizer();
        callTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(OfficeDetailViewModel.CallOfficeCommand));
        callTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Office.PhoneNumber");
        phoneLabel.GestureRecognizers.Add(callTap);
        phoneLabel.SetBinding(SemanticProperties.DescriptionProperty, "Office.PhoneNumber");

        var faxLabel = new Label();
        faxLabel.SetBinding(Label.TextProperty, "Office.FaxNumber");

        OfficeMap = new Microsoft.Maui.Controls.Maps.Map { HeightRequest = 353 };

        var informationView = new VerticalStackLayout
        {
            Children = { addressLabel, accessForDisabledLabel, phoneLabel, faxLabel, OfficeMap }
        };
        informationView.SetBinding(IsVisibleProperty, nameof(OfficeDetailViewModel.ShowInformationTab));

        var viewInMapsButton = new Button { Text = "View in maps" };
        viewInMapsButton.SetBinding(IsVisibleProperty, nameof(OfficeDetailViewModel.ShowInformationTab));
        viewInMapsButton.SetBinding(Button.CommandProperty, nameof(OfficeDetailViewModel.ViewInMapsCommand));

        var workHoursView = ScheduleListView = new CollectionView();
        workHoursView.SetBinding(ItemsView.ItemsSourceProperty, nameof(OfficeDetailViewModel.WorkHoursList));

        var holidayHeader = new Label { Text = "Holiday schedule" };
        holidayHeader.SetBinding(IsVisibleProperty, nameof(OfficeDetailViewModel.ShowHolidaySchedule));

        var holidaysView = new CollectionView { ItemTemplate = CreateScheduleDayTemplate() };
        holidaysView.SetBinding(IsVisibleProperty, nameof(OfficeDetailViewModel.ShowHolidaySchedule));
        holidaysView.SetBinding(ItemsView.ItemsSourceProperty, nameof(OfficeDetailViewModel.HolidaysList));

        var scheduleView = new VerticalStackLayout
        {
            Children = { workHoursView, holidayHeader, holidaysView }
        };
        scheduleView.SetBinding(IsVisibleProperty, new Binding(nameof(OfficeDetailViewModel.ShowInformationTab), converter: new InvertedBoolConverter()));

        Content = new ScrollView
        {
            Content = new VerticalStackLayout
            {
                Children = { TabMenu, informationView, viewInMapsButton, scheduleView }
            }
        };
    }

    private class TabSelectionChangedCommand : ITabSelectedChanged
    {
        public TabSelectionChangedCommand(OfficeDetailViewModel viewModel) => ViewModel = viewModel;

        private OfficeDetailViewModel ViewModel { get; }

        public void SelectionChanged(TabMenuItem tab)
        {
            ViewModel.PageTitleView = tab.Title;
        }
    }
}
