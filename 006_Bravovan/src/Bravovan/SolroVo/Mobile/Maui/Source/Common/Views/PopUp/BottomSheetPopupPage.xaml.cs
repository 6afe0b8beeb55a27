using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Views;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using CommunityToolkit.Mvvm.Messaging;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Mopups.Services;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;

public partial class BottomSheetPopupPage : CustomElements.PopUp
{
    private double _originalPadding;

    private TaskCompletionSource<object?> TaskCompletionSource { get; set; } = new TaskCompletionSource<object?>();

    private readonly IDeviceManager _deviceManager = MauiProgram.GetService<IDeviceManager>();
    private readonly ISnackBar _snackBar = MauiProgram.GetService<ISnackBar>();

    public BottomSheetPopupPage()
    {
        InitializeComponent();
        
        // KeyboardHeight message durumunda overlay padding'ini ayarla
        _originalPadding = InnerContentView.Padding.Bottom;
        KeyboardHelper.KeyboardHeightChanged += OnKeyboardHeightChanged;
    }

    private void OnKeyboardHeightChanged(double keyboardHeight)
    {
        // Sadece iOS'ta keyboard yüksekliğini dikkate al
        if (!_deviceManager.IsOniOS) return;
        
        // Bottom sheet'i klavyenin üstüne çıkar
        if (keyboardHeight > 0)
        {
            // Klavye açıldığında: bottom sheet'i klavyenin üstüne çıkar
            MainGrid.TranslationY = -(keyboardHeight);
        }
        else
        {
            // Klavye kapandığında: normal konuma döndür
            MainGrid.TranslationY = 0;
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Anroid ise soft keyboard tap handling
        HideSoftInputOnTapped = _deviceManager.IsOnAndroid;

        KeyboardHelper.KeyboardHeightChanged -= OnKeyboardHeightChanged;
        KeyboardHelper.KeyboardHeightChanged += OnKeyboardHeightChanged;

        #region Editing Completed Message Register
        // PopUp'ta Performans database comunitasyonunu zaten ana listeye gönderiyor. Bu mesaj ana listein bu popUp kapatarak dataların gelmesi için.
        if (!WeakReferenceMessenger.Default.IsRegistered<BottomSheetPopupReturnMessage>(this))
        {
            WeakReferenceMessenger.Default.Register<BottomSheetPopupReturnMessage>(this, async (r, result) =>
            {
                await Close(result.Value!);

                if (result.Value.Success) await _snackBar.ShowSuccess(AppResources.EditInformation_Toaster_Success, AppResources.CloseSnackBarText);
                else await _snackBar.ShowError(AppResources.EditInformation_Toaster_Error , AppResources.CloseSnackBarText);
            });
        }
        #endregion
    }

    protected override void OnDisappearing()
    {
        //Dispose for message register
        KeyboardHelper.KeyboardHeightChanged -= OnKeyboardHeightChanged;

        if (WeakReferenceMessenger.Default.IsRegistered<BottomSheetPopupReturnMessage>(this))
            WeakReferenceMessenger.Default.Unregister<BottomSheetPopupReturnMessage>(this);

        // Closed without Close (the phone's back key): no result, as a background tap gives.
        TaskCompletionSource.TrySetResult(null);

        base.OnDisappearing();
    }

    protected async void OnBackgroundTapped(object sender, TappedEventArgs e)
    {
        // Close the popup when the background outside the popup is tapped
        await Close(null);
    }

    protected async Task Close(object? returnObject)
    {
        if (!TaskCompletionSource.TrySetResult(returnObject)) return;
        await MopupService.Instance.RemovePageAsync(this);
    }

    public Task<object?> PopupClosedTask => TaskCompletionSource.Task;
    public View? InnerContent
    {
        get => InnerContentView.Content;
        set => InnerContentView.Content = value;
    }
}
