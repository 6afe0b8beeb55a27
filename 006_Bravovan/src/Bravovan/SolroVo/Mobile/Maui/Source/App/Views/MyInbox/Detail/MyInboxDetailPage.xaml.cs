/*
 * Code-behind for a MAUI inbox detail page that binds the given view model and logs each time the
 * page is shown.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyInbox;
using Bravovan.SolroVo.Mobile.Maui.Source.Views.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyInbox.Detail;

public partial class MyInboxDetailPage : ContentPage
{
    /// <summary>
    /// Resolved through MauiProgram.GetService when the page is constructed, before the constructor
    /// body runs.
    /// </summary>
    private readonly ILogManager _logManager = MauiProgram.GetService<ILogManager>();

    public MyInboxDetailPage(MyInboxDetailViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Runs on every appearance, including navigating back to this page, so repeated views each
        // produce a log entry.
        await _logManager.Log(AppEnums.LogAction.MyInboxNotificationDetail);
    }
}
