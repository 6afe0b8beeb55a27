/*
 * Shows the details of one reimbursement that navigation passes in, and opens its attached files.
 * Navigation must set ReimbursementJson before InitializeAsync runs, because FillData copies that
 * object into bindable properties once. FillData also picks one of three postal-address layouts.
 * The OpenFile command downloads a file's bytes from blob storage, writes them to the app cache
 * and opens them with the platform launcher. The services and container name are static, so every
 * instance shares them.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using AppEnums = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.BlobStorage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Settings;

using AppResources = Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement.Detail;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;

[QueryProperty(nameof(ReimbursementJson), nameof(ReimbursementJson))]
public partial class ReimbursementDetailViewModel : ViewModelBase
{
    /// <summary>
    /// These are resolved once per type, when the class is first used, and not per view model
    /// instance.
    /// </summary>
    private static readonly IBlobStorageService _blobStorageService = MauiProgram.GetService<IBlobStorageService>();
    private static readonly ISettingsService _settingsService = MauiProgram.GetService<ISettingsService>();
    private static readonly string _containerName = ConfigurationManager.Settings.ReimbursementContainerName;

    /// <summary>
    /// This is true for the structured-address and no-data layouts, and false when only
    /// PostalAddressFull is shown.
    /// </summary>
    [ObservableProperty] private bool _isVisibleNewPostalAddress;
    [ObservableProperty] private bool _isVisibleFiles;
    [ObservableProperty] private Source.App.Models.Reimbursement.Reimbursement _reimbursementParam;

    [ObservableProperty] private string _providerName = string.Empty;
    [ObservableProperty] private string _speciality = string.Empty;
    [ObservableProperty] private string _serviceTypeTextResource = string.Empty;
    [ObservableProperty] private string _officeNumber = string.Empty;
    [ObservableProperty] private string _physicalAddressProvider = string.Empty;
    [ObservableProperty] private string _postalAddressOne = string.Empty;
    [ObservableProperty] private string _postalAddressTwo = string.Empty;
    [ObservableProperty] private string _email = string.Empty;
    [ObservableProperty] private string _postalAddressFull = string.Empty;
    [ObservableProperty] private ObservableCollection<ReimbursementFile> _reimbursementFiles = [];


    public ReimbursementDetailViewModel(INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        ILogManager logManager) :
        base(navigationService, textResourceManager, popupService,
            dialogManager, authenticationManager, userService, logManager)
    {
    }

    /// <summary>
    /// Shell navigation assigns this through the QueryProperty attribute. It holds a deserialized
    /// object, not raw JSON text.
    /// </summary>
    public Source.App.Models.Reimbursement.Reimbursement ReimbursementJson { get; set; }

    /// <summary>
    /// This runs synchronously, since FillData does all the work.
    /// </summary>
    public override async Task InitializeAsync()
    {
        FillData();
    }

    private void FillData()
    {
        // ProviderName is set before the null check. When ReimbursementJson is null, every other
        // property keeps its empty default.
        if (ReimbursementJson?.ProviderName != null)
        {
            ProviderName = ReimbursementJson.ProviderName;
        }

        if (ReimbursementJson == null)
        {
            return;
        }

        Speciality = ReimbursementJson.Speciality;
        ServiceTypeTextResource = ReimbursementJson.ServiceTypeTextResource;
        PhysicalAddressProvider = ReimbursementJson.ProviderAddress;
        var officeNumber = ReimbursementJson.ProviderOfficeNumber;
        // Only 10-character values are reformatted: "5551234567" becomes "(555) 123-4567". Any
        // other length, or null, passes through unchanged.
        OfficeNumber = officeNumber?.Length == 10
            ? $"({officeNumber.Substring(0, 3)}) {officeNumber.Substring(3, 3)}-{officeNumber.Substring(6, 4)}"
            : officeNumber;

        // Line1, City, State and ZipCode must all be present, but Line2 is not checked. With Line1
        // "1 Main St" and an empty Line2, the first line reads "1 Main St, ".
        if (!string.IsNullOrWhiteSpace(ReimbursementJson.Line1) && !string.IsNullOrWhiteSpace(ReimbursementJson.City) && !string.IsNullOrWhiteSpace(ReimbursementJson.State) && !string.IsNullOrWhiteSpace(ReimbursementJson.ZipCode))
        {
            PostalAddressOne = ReimbursementJson.Line1 + ", " + ReimbursementJson.Line2;
            PostalAddressTwo = $"{ReimbursementJson.City}, {ReimbursementJson.State}, {ReimbursementJson.ZipCode}.";
            Email = ReimbursementJson.Email;
            IsVisibleNewPostalAddress = true;
        }
        else if (string.IsNullOrEmpty(ReimbursementJson.PhysicalAddress))
        {
            // With neither a structured address nor a physical address, the same two-line layout
            // shows a no-data message instead.
            PostalAddressOne = AppResources.Reimbursement_PostalAddress_NoDataAvailable;
            PostalAddressTwo = "";
            Email = ReimbursementJson.Email;
            IsVisibleNewPostalAddress = true;
        }
        else
        {
            // Only PostalAddressFull is filled here, so PostalAddressOne, PostalAddressTwo and
            // Email stay empty.
            PostalAddressFull = ReimbursementJson.PhysicalAddress;
            IsVisibleNewPostalAddress = false;
        }

        // A null or empty Files list leaves the files section hidden.
        if (ReimbursementJson.Files is not { Count: > 0 })
        {
            return;
        }

        foreach (var file in ReimbursementJson.Files)
        {
            ReimbursementFiles.Add(file);
        }

        IsVisibleFiles = true;
    }

    /// <summary>
    /// Opens a Reimbursement File
    /// </summary>
    /// <param name="file">Reimbursement file selected by the user</param>
    /// <returns>Task representing the asynchronous operation.</returns>
    [RelayCommand]
    private async Task OpenFile(ReimbursementFile file)
    {
        if (file?.BlobName != null)
        {
            // The storage connection string is looked up by the enum member's name on each open,
            // and is not cached.
            var storageEntity = await _settingsService.GetSettingByKey(AppEnums.ConnectionStringsEnum.StorageAzure.ToString());
            // If no bytes come back, nothing is written or opened.
            var fileBytes = await _blobStorageService.GetFileByBlobName(file.BlobName, storageEntity.SettingValue, _containerName);

            if (fileBytes != null)
            {
                var cacheDirectory = Path.GetFullPath(FileSystem.CacheDirectory);
                // If FileName is rooted, Path.Combine returns it on its own, and GetFullPath
                // resolves any ".." segments. Either can point outside the cache.
                var tempFilePath = Path.GetFullPath(Path.Combine(
                    cacheDirectory,
                    file.FileName));

                // The trailing separator keeps a sibling folder such as "cache2" from matching the
                // prefix "cache".
                var cacheDirectoryPrefix = Path.EndsInDirectorySeparator(cacheDirectory)
                    ? cacheDirectory
                    : cacheDirectory + Path.DirectorySeparatorChar;

                // Paths that resolve outside the cache directory are dropped silently, without a
                // message to the user.
                if (!tempFilePath.StartsWith(cacheDirectoryPrefix, StringComparison.Ordinal))
                {
                    return;
                }

                // An earlier file with the same name in the cache is overwritten.
                await File.WriteAllBytesAsync(tempFilePath, fileBytes);

                // The open is logged before the launch, with both the file name and the blob name.
                await LogManager.Log(AppEnums.LogAction.OpenReimbursementFile, new { file.FileName, file.BlobName });

                // The operating system picks the app that opens the file.
                await Launcher.OpenAsync(new OpenFileRequest
                {
                    File = new ReadOnlyFile(tempFilePath)
                });
            }
        }
    }
}
