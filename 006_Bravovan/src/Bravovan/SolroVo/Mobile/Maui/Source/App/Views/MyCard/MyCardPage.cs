/*
 * Shows the user's cards in a carousel whose height follows the page width, and sets the page
 * title from the current route and whether a member is given. Loading is handed to the view model
 * on the page's first appearance. Tapping a card opens a landscape detail page for the card under
 * the indicator.
 */
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Mvvm.Input;
using Microsoft.IdentityModel.Tokens;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyCard;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyCard.MyCardDetailLandscape;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyCard;

public partial class MyCardPage : OnAppearingOnceBaseContentPage
{
    private readonly ILogManager _logManager;
    private readonly INavigationService _navigationService;
    private readonly MyCardViewModel _viewModel;
    /// <summary>
    /// Height as a fraction of width: a width of 393 gives a carousel height of about 240.
    /// </summary>
    private const double AspectRatio = 0.6106870229007634;

    public MyCardPage(MyCardViewModel viewModel, ILogManager logManager, INavigationService navigationService)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
        _navigationService = navigationService;
        // Runs on every size change, such as a rotation, so the carousel keeps the same
        // proportions.
        SizeChanged += (s, e) => 
        { 
            double desiredHeight = Width * AspectRatio;
            CarouselView.HeightRequest = desiredHeight;
        };
        _logManager = logManager;
    }

    protected async override Task OnAppearingOnceAsync()
    {
        // Any location other than the MyPlan route counts as coming from home.
        var isComeFromHome = !RouteConstants.MyPlan.Equals(Shell.Current.CurrentState.Location.ToString());
        _viewModel.CardPageTitle = isComeFromHome ? AppResources.Home_Home_MyCard : AppResources.MyCard_TitleText;
        // A non-empty member parameter overrides either title above, and it is set before the data
        // loads.
        if (!string.IsNullOrEmpty(_viewModel.MemberIdParam))
        {
            _viewModel.CardPageTitle = AppResources.MyCard_Title_Dependents;
        }
        await _viewModel.InitializeAsync();
    }

    private async void CardGestureRecognizer_Tapped(object sender, EventArgs e)
    {
        var parameter = ((TappedEventArgs)e).Parameter as string;

        // The card is chosen by the indicator's current position.
        var selectedCard = _viewModel.Cards[Indicator.Position];
        if (selectedCard != null)
        {
           await _navigationService.PushAsync(new MyCardDetailLandscapePage(selectedCard,_logManager, _navigationService));
        }
    }
    /// <summary>
    /// Clearing the selection leaves no option highlighted. This raises the handler again with a
    /// null selection, which just clears it once more.
    /// </summary>
    private void CardOptionsCollectionView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        ((CollectionView)sender).SelectedItem = null;
    }

}
