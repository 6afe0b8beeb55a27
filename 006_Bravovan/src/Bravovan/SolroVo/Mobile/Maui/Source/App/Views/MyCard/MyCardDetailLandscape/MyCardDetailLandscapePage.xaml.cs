/*
 * Shows a member card's image on a landscape page, records a card-detail view log action each time
 * the page appears, and returns to the previous page when the close button is clicked.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyCard.MyCardDetailLandscape;

public partial class MyCardDetailLandscapePage : ContentPage
{
    private readonly ILogManager _logManager;
    private readonly INavigationService _navigationService;

    public MyCardDetailLandscapePage(Models.MyCard.MemberCard memberCard, ILogManager logManager, INavigationService navigationService)
    {
        _logManager = logManager;
        _navigationService = navigationService;

        InitializeComponent();

        // CardImage exists only after InitializeComponent has loaded the XAML, so the image source
        // is set after that call.
        CardImage.Source = memberCard.Card;
    }

    protected async override void OnAppearing()
    {
        await _logManager.Log(AppEnums.LogAction.ViewDigitalIDCardDetail, null);

        base.OnAppearing();
    }

    private async void CloseBtn_Clicked(object sender, EventArgs e)
    {
        // Removes this page from the navigation stack.
        await _navigationService.PopAsync();
    }
}
