/*
 * Shows a loading screen that first asks the dialog manager to hide any open dialogs, and lets
 * navigation query parameters toggle its activity indicator.
 */
using System;
using System.Collections.Generic;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Loading;

public partial class LoadingPage : IQueryAttributable
{
    public LoadingPage()
	{
		InitializeComponent();
	}

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // hide others dialogs
        var dialogManager = MauiProgram.GetService<IDialogManager>();
        await dialogManager.HideDialogsAsync();
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // Only a boolean under this key changes the indicator; otherwise its visibility stays as
        // it was.
        if (query.TryGetValue("IsLoadingSpinnerVisible", out var isVisible) &&
            isVisible is bool visible)
        {
            this.ActivityIndicatorControl.IsVisible = visible;
        }
    }

}
