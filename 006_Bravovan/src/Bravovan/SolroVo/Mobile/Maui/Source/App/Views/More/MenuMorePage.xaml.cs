using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More;

public partial class MenuMorePage : ContentPage, IQueryAttributable
{
    private readonly INavigationService _navigationService = MauiProgram.GetService<INavigationService>();
    #region Constructor

    public MenuMorePage()
    {
        InitializeComponent();
    }

    #endregion

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        var dialogManager = MauiProgram.GetService<IDialogManager>();
        await dialogManager.HideDialogsAsync();
    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("Route", out var route))
        {
            string route1 = route.ToString();

            if (route1 != null)
                await _navigationService.NavigateToAsync(route1);
        }

        query.Clear();
    }
}
