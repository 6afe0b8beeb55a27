/*
 * Shows the service category screen. The constructor sets up the list template and binds the
 * injected view model, each appearance reloads data through that view model, and a back press is
 * logged before the default navigation runs.
 */
using System.CodeDom.Compiler;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui;
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ServiceCategory;

public partial class ServiceCategoryPage : ContentPage
{
    private readonly ServiceCategoryViewModel _viewModel;
    private readonly ILogManager _logManager;

    public ServiceCategoryPage(ServiceCategoryViewModel viewModel)
    {
        _logManager = MauiProgram.GetService<ILogManager>();
        InitializeComponent();
        // Set after InitializeComponent, because the named CollectionView exists only once the
        // XAML has loaded.
        CategoryListCollectionView.ItemTemplate = CreateClaimItemTemplate();
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, including returns to this page, so the load repeats each time.
        await _viewModel.LoadPageAsync();
    }

    protected override bool OnBackButtonPressed()
    {
        _logManager.Log(AppEnums.LogAction.GoBackServicesFromCategory, null);
        // Returning the base result keeps the default back behaviour; logging never cancels it.
        return base.OnBackButtonPressed();
    }
}
