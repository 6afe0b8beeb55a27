/*
 * Shows a removed-account message chosen by the IsMemberGuest query value and, when closed,
 * navigates to the auth page under the root route.
 */
using System;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Auth
{
    [QueryProperty(nameof(IsMemberGuest), nameof(IsMemberGuest))]
    public partial class RemovedAccountErrorPage : ContentPage
    {
        private readonly INavigationService _navigationService;

        public RemovedAccountErrorPage(INavigationService navigationService)
        {
            _navigationService = navigationService;
            InitializeComponent();
            // Binding to the page itself lets XAML bindings read IsMemberGuest and other page
            // properties directly.
            BindingContext = this;
        }

        public bool IsMemberGuest { get; set; }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The text is set on each appearance rather than in the constructor because Shell
            // applies query properties after the page is constructed.
            MessageLabel.Text = IsMemberGuest
                ? AppResources.RemoveAccount_SignIn_MemberGuestMessage
                : AppResources.RemoveAccount_SignIn_MemberMessage;
        }

        private async void CloseButton_OnClicked(object sender, EventArgs e)
        {
            await _navigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.AuthPage, null, 0);
        }
    }
}
