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

[XamlFilePath("Source\\App\\Views\\Services\\ServiceCategory\\ServiceCategoryPage.xaml")]
public partial class ServiceCategoryPage : ContentPage
{
    private readonly ServiceCategoryViewModel _viewModel;
    private readonly ILogManager _logManager;

    [GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    private global::Microsoft.Maui.Controls.CollectionView CategoryListCollectionView;

    public ServiceCategoryPage(ServiceCategoryViewModel viewModel)
    {
        _logManager = MauiProgram.GetService<ILogManager>();
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _viewModel.LoadPageAsync();
    }

    protected override bool OnBackButtonPressed()
    {
        _logManager.Log(AppEnums.LogAction.GoBackServicesFromCategory, null);
        return base.OnBackButtonPressed();
    }
}
