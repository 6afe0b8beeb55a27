/*
 * Previews an image received through navigation query properties and uploads it as the current
 * user's profile picture. InitializeAsync builds the preview from ImageContent. SavePicture reads
 * the stored user, uploads the image through UserService and requests the user's photo again, then
 * hides dialogs and leaves the page in its finally block. IsSavingPicture is the shared flag that
 * makes both commands ignore taps while a save runs.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
 
[QueryProperty("ImageContent", "ImageContent")]
[QueryProperty("FileName", "FileName")]
public partial class ManageProfilePictureViewModel(
    IStorageManager storageManager,
    IDialogManager dialogManager
) : ViewModelBase
{
    public byte[] ImageContent { get; set; }

    public override Task InitializeAsync()
    {
        // Without content the preview stays unset.
        if (ImageContent is not null)
        {
            PreviewImage = Common.Helpers.ImageHelper.FromSafeStream(ImageContent);
        }

        return base.InitializeAsync();
    }

    [ObservableProperty]
    private string _fileName;

    [ObservableProperty]
    private ImageSource _previewImage;

    [ObservableProperty]
    private bool _isSavingPicture;

    [RelayCommand]
    public async Task SavePicture()
    {
        await dialogManager.ShowLoadingAsync();

        // A repeated tap during a save returns here, before the try block, so it does not pop the
        // page a second time.
        if (IsSavingPicture)
        {
            return;
        }

        var pictureUploaded = false;

        try
        {
            IsSavingPicture = true;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                var currentUser = await storageManager.GetCurrentUserInformationAsync();

                if (currentUser.MemberId is not null && ImageContent is not null)
                {
                    await UserService.EditUserProfilePicture(
                        currentUser.MemberId,
                        "FilePathTemp",
                        FileName,
                        ImageHelper.FromByteArray(ImageContent)
                    );
                    // Set only after the upload call returns, so a failed upload shows no success
                    // notification.
                    pictureUploaded = true;
                }

                // The photo is requested even when no image was uploaded, as long as a member id
                // exists.
                if (currentUser.MemberId is not null)
                {
                    await UserService.GetUserPhoto(currentUser.MemberId);
                }
            });
        }
        finally
        {
            IsSavingPicture = false;

            // Because this runs in finally, the loading dialog is hidden and the page closed even
            // when the service call throws.
            await dialogManager.HideDialogsAsync();
            await NavigationService.PopAsync();
            if (pictureUploaded)
            {
                await DialogManager.ShowNotificationAsync(
                    AppResources.Menu_ManageProfilePicture_Success,
                    "alert_success.png",
                    5000
                );
            }
        }
    }

    [RelayCommand]
    public async Task OnCancelPicture()
    {
        // Cancel is ignored during a save, since SavePicture pops the page itself when it
        // finishes.
        if (IsSavingPicture)
        {
            return;
        }

        await NavigationService.PopAsync();
    }
}
