/*
 * Lets a user attach files by picking documents or a photo, validates each pick against configured
 * limits, and hands the accepted files back as raw bytes or Base64. Each accepted pick lands in
 * two parallel lists: Files holds display items for the view, and FileList holds the picked
 * FileResult objects that are reopened later to read their contents. Both upload paths count-check
 * first, then measure each file, run the extension, duplicate and size checks, append to both
 * lists, execute the bound OnFilesChanged command and raise a change for Files. Removal and
 * clearing touch both lists, so they stay aligned by file name.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File;

public partial class FileControl : ContentView
{
    public FileControl()
    {
        // The commands are assigned before BindingContext is set, so bindings find them when the
        // context is applied. These auto-properties raise no change notification, so assigning
        // them later would not reach the view.
        UploadPopUp = new Command(OnUploadPopUp);
        UploadDocumentsCommand = new Command(OnUploadDocuments);
        UploadPhotosCommand = new Command(OnUploadPhotos);
        RemoveCommand = new Command<string>(OnRemoveFile);
        // Field initializers have already run, so this turns the configured size into a per-file
        // limit by dividing it by the file count. For example, 10000000 with 5 files gives 2000000
        // bytes per file. A configured count of zero makes this division throw.
        _maxFileSize /= _maxAmountFiles;
        InitializeComponent();

        BindingContext = this;
    }

    #region Properties

    /// <summary>
    /// Resolved once from the service container when the type is initialized, and shared by every
    /// instance of the control.
    /// </summary>
    private static readonly ILogManager _logManager = MauiProgram.GetService<ILogManager>();
    private static readonly IDialogManager _dialogManager = MauiProgram.GetService<IDialogManager>();
    private static readonly IDeviceManager _deviceManager = MauiProgram.GetService<IDeviceManager>();
    private static readonly ISnackBar _snackBar = MauiProgram.GetService<ISnackBar>();
    /// <summary>
    /// int.Parse throws if the configured text is not a whole number, so a bad setting makes
    /// construction fail.
    /// </summary>
    private readonly int _maxAmountFiles = int.Parse(ConfigurationManager.Settings.FilesMaxAmount);
    private readonly int _maxFileSize = int.Parse(ConfigurationManager.Settings.FilesMaxSize);

    public List<FileResult> FileList { get; set; } = [];
    public Command? UploadPopUp { get; set; }
    public Command? UploadDocumentsCommand { get; set; }
    public Command? UploadPhotosCommand { get; set; }
    public Command? RemoveCommand { get; set; }
    public ObservableCollection<File> Files { get; set; } = [];

    public static readonly BindableProperty OnFilesChangedProperty =
        BindableProperty.Create(nameof(OnFilesChanged), typeof(ICommand), typeof(FileControl), default(ICommand),
            BindingMode.TwoWay,
            propertyChanged: onFilesChangedProperty);

    private static void onFilesChangedProperty(BindableObject bindable, object oldValue, object newValue)
    {
        ((FileControl)bindable).OnFilesChanged = (ICommand)newValue;
    }

    /// <summary>
    /// The host binds a command here, and the control executes it with a null argument after
    /// uploads and removals, but not after CleanControl. The host can then read Count or
    /// ReturnFiles.
    /// </summary>
    public ICommand OnFilesChanged
    {
        get => (ICommand)GetValue(OnFilesChangedProperty);
        set => SetValue(OnFilesChangedProperty, value);
    }

    #endregion

    #region UploadFile

    private async void OnUploadDocuments()
    {
        try
        {
            var files = await FilePicker.PickMultipleAsync();
            if (files != null)
            {
                // The whole selection is checked against the remaining slots before any file is
                // added, so an oversized batch is rejected entirely rather than partly added.
                if (!await ValidateFileAmount(files.Count()))
                    return;

                foreach (var fileRaw in files)
                {
                    // The stream is opened only to read its length and is disposed straight away.
                    // The contents are read again later by ReturnFiles or ReturnFilesOnBase.
                    var s = await fileRaw.OpenReadAsync();
                    long fileSize = 0;
                    // The extension is the text after the last dot, lower-cased. A name without a
                    // dot yields the whole name, which then fails the extension check.
                    string fileExtension = fileRaw.FileName.Split('.').LastOrDefault()!.ToLower();
                    await using (s)
                    {
                        fileSize = s.Length;
                    }

                    // Files that fail validation are skipped one by one, so the rest of the batch
                    // is still added.
                    if (await IsFileValid(fileRaw, fileSize, fileExtension))
                    {
                        var file = new File(fileRaw.FileName, ExtensionImage(fileExtension),
                            FileSizesControl(fileSize), fileExtension, RemoveCommand!);
                        Files.Add(file);
                        FileList.Add(fileRaw);
                    }
                }

                // This runs even when every picked file was rejected.
                if (OnFilesChanged != null) OnFilesChanged.Execute(null);

                OnPropertyChanged(nameof(Files));
            }
        }
        catch (Exception e)
        {
            // Any failure in picking, reading or validating is logged and shown to the user, and
            // the files added before the failure stay in both lists.
            await _logManager.SaveAndUpload(AppEnums.LogAction.WriteUsFile, e.Message);
            await _snackBar.ShowError(AppResources.WriteUs_AttachFile_ErrorUploadingFile,
                AppResources.CloseSnackBarText);
        }
    }

    private async void OnUploadPhotos()
    {
        try
        {
            var photo = await MediaPicker.PickPhotoAsync();
            if (photo != null)
            {
                if (!await ValidateFileAmount(1))
                    return;
                var s = await photo.OpenReadAsync();
                long fileSize = 0;
                var fileExtension = photo.FileName.Split('.').LastOrDefault()!.ToLower();
                await using (s)
                {
                    fileSize = s.Length;
                }

                if (await IsFileValid(photo, fileSize, fileExtension))
                {
                    var file = new File(photo.FileName, ExtensionImage(fileExtension), FileSizesControl(fileSize),
                        fileExtension, RemoveCommand!);
                    Files.Add(file);
                    FileList.Add(photo);
                }

                if (OnFilesChanged != null) OnFilesChanged.Execute(null);

                OnPropertyChanged(nameof(Files));
            }
        }
        catch (Exception)
        {
            // Unlike the document path, this catch only shows the error and does not log it.
            await _snackBar.ShowError(AppResources.WriteUs_AttachFile_ErrorUploadingFile,
                AppResources.CloseSnackBarText);
        }
    }

    #endregion

    #region Validation

    private async Task<bool> ValidateFileAmount(int amountOfFiles)
    {
        // For example, with a limit of 5 and 3 files already attached, a batch of 3 is refused (3
        // + 3 > 5) while a batch of 2 is accepted.
        if (Files.Count + amountOfFiles > _maxAmountFiles)
        {
            var message = string.Format(AppResources.WriteUs_AttachFile_AmountAltert, _maxAmountFiles);
            await _snackBar.ShowError(message, AppResources.CloseSnackBarText);
            return false;
        }

        return true;
    }

    private async Task<bool> IsFileValid(FileResult file, long fileSize, string fileExtension)
    {
        // The match is exact and case-sensitive against each comma-separated entry, while
        // fileExtension is already lower-cased.
        var validExtensions = ConfigurationManager.Settings.FilesValidExtensions.Split(',').ToList();
        bool hasValidExtension = validExtensions.Count(f => f.Equals(fileExtension)) != 0;
        bool fileNotRepeated = true;
        var size = FileSizesControl(fileSize);
        // A file counts as a repeat when both its name and its rounded size match an attached
        // file. For example, 1500000 and 1900000 bytes both round to 1 MB, so two files with the
        // same name and these sizes count as the same file.
        var repeatedFile = Files.FirstOrDefault(f => f.FileName == file.FileName && f.FileSize == size.Size);
        bool validSize = fileSize <= _maxFileSize;

        // Only one message is shown, chosen in the order extension, repeat, size. The return value
        // still requires all three checks to pass.
        if (!hasValidExtension)
            await _snackBar.ShowError(AppResources.WriteUs_AttachFile_ExtensionAltert, AppResources.CloseSnackBarText);
        else if (repeatedFile != null)
        {
            fileNotRepeated = false;
            await _snackBar.ShowError(AppResources.WriteUs_AttachFile_RepeatedAltert, AppResources.CloseSnackBarText);
        }
        else if (!validSize)
        {
            // The limit is shown with FileSizesControl's truncated value and unit.
            var maxSize = FileSizesControl(_maxFileSize);
            var message = string.Format(AppResources.WriteUs_AttachFile_SizeAltert, maxSize.Size,
                maxSize.Unit.ToString());
            await _snackBar.ShowError(message, AppResources.CloseSnackBarText);
        }


        return fileNotRepeated && hasValidExtension && validSize;
    }

    #endregion

    private async void OnRemoveFile(string fileName)
    {
        var title = string.Format(AppResources.WriteUs_DeleteFile_Title, fileName);
        var parameters = new ShowMessageParametersWithOptions
        {
            Title = title,
            AcceptText = AppResources.WriteUs_DeleteFile_Accept,
            CancelText = AppResources.WriteUs_DeleteFile_Cancel
        };
        
        var res = await _dialogManager.ShowMessageAsync(parameters);
        
        // A declined confirmation leaves both lists unchanged.
        if (!res) return;
        
        // Only the first entry with the given name is removed from each list. Names are the key
        // that keeps Files and FileList aligned.
        var file = Files.FirstOrDefault(f => string.Equals(f.FileName, fileName));
        var fileCommon = FileList.FirstOrDefault(f => string.Equals(f.FileName, fileName));
        Files.Remove(file);
        FileList.Remove(fileCommon);

        if (OnFilesChanged != null) OnFilesChanged.Execute(null);

        OnPropertyChanged(nameof(Files));
        OnPropertyChanged(nameof(FileList));
    }

    public async void OnUploadPopUp()
    {
        // Checks that one more file fits before the action sheet is shown, so a full control never
        // opens the pickers.
        if (!await ValidateFileAmount(1))
            return;

        string cancel = AppResources.WriteUs_AttachFile_Cancel;
        string attachPhoto = AppResources.WriteUs_AttachFile_PhotoOption;
        string attachDocument = AppResources.WriteUs_AttachFile_DocumentOption;

        string result = await Application.Current!.MainPage!.DisplayActionSheet(AppResources.WriteUs_AttachFile_PopUpTitle, cancel, null, attachPhoto,
            attachDocument);

        // The action sheet returns the cancel text or null when dismissed. Neither matches an
        // option, so nothing runs.
        if (result is not null && result.Equals(attachPhoto))
            UploadPhotosCommand!.Execute(null);
        else if (result is not null && result.Equals(attachDocument))
            UploadDocumentsCommand!.Execute(null);
    }

    public async Task<List<Models.File>> ReturnFiles()
    {
        List<Models.File> fileList = [];
        // Each file is reopened on every call, so the bytes reflect the source at call time rather
        // than at pick time.
        foreach (var file in FileList)
        {
            await using var fileStream = await file.OpenReadAsync();
            var fileBytes = ConvertStreamToByteArray(fileStream);

            fileList.Add(new Models.File
            {
                FileName = file.FileName,
                Content = fileBytes
            });
        }

        return fileList;
    }

    public async Task<List<CreateReimbursementFile>> ReturnFilesOnBase()
    {
        List<CreateReimbursementFile> fileList = [];
        foreach (var file in FileList)
        {
            await using var fileStream = await file.OpenReadAsync();
            await using var memoryStream = new MemoryStream();
            fileStream.CopyTo(memoryStream);
            var fileBytes = memoryStream.ToArray();

            // Files recognised as images are compressed before encoding, and everything else is
            // encoded unchanged.
            if (IsImage(fileBytes))
            {
                var imageResizer = new ImageResizeHelper();
                var compressedFileBytes = ImageResizeHelper.CompressImage(fileBytes, 1600, 1000, 100);

                // The reimbursement payload carries the content as a Base64 string next to the
                // original file name.
                fileList.Add(new() { FileName = file.FileName, Base64Resource = Convert.ToBase64String(compressedFileBytes)});
            }
            else
                fileList.Add(new() { FileName = file.FileName, Base64Resource = Convert.ToBase64String(fileBytes)});
        }

        return fileList;
    }

    /// <summary>
    /// FileList and Files grow and shrink together, so this also equals the number of items shown.
    /// </summary>
    public int Count()
    {
        return FileList.Count;
    }

    /// <summary>
    /// Reads the whole stream into an array sized from its Length. If the buffer fills, one extra
    /// byte is probed. If that byte exists, the buffer doubles and reading continues. At the end
    /// the array is trimmed to the bytes actually read.
    /// </summary>
    public static byte[] ConvertStreamToByteArray(Stream stream)
    {
        var originalPosition = 0L;

        if (stream.CanSeek)
        {
            originalPosition = stream.Position;
            // Reading starts from the beginning of a seekable stream, and the finally block
            // restores its earlier position.
            stream.Position = 0;
        }

        try
        {
            var readBuffer = new byte[stream.Length];

            var totalBytesRead = 0;
            int bytesRead;

            while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
            {
                totalBytesRead += bytesRead;

                if (totalBytesRead == readBuffer.Length)
                {
                    // A full buffer can mean either the end of the stream or a stale Length, and
                    // this single-byte read tells the two apart.
                    int nextByte = stream.ReadByte();
                    if (nextByte != -1)
                    {
                        byte[] temp = new byte[readBuffer.Length * 2];
                        Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                        Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                        readBuffer = temp;
                        totalBytesRead++;
                    }
                }
            }

            var buffer = readBuffer;
            if (readBuffer.Length != totalBytesRead)
            {
                buffer = new byte[totalBytesRead];
                Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
            }

            return buffer;
        }
        finally
        {
            if (stream.CanSeek) stream.Position = originalPosition;
        }
    }

    /// <summary>
    /// Clears both lists without running OnFilesChanged, so the host must refresh itself after
    /// calling this.
    /// </summary>
    public void CleanControl()
    {
        Files.Clear();
        FileList.Clear();
        OnPropertyChanged(nameof(Files));
        OnPropertyChanged(nameof(FileList));
    }

    private string ExtensionImage(string extension)
    {
        // Maps the extension to a theme-aware icon name. Any extension not listed falls back to
        // the jpg icon.
        var img = extension switch
        {
            "jpg" => _deviceManager.GetImageNameByTheme("jpg_type"),
            "jpeg" => _deviceManager.GetImageNameByTheme("jpeg_type"),
            "png" => _deviceManager.GetImageNameByTheme("png_type"),
            "tif" => _deviceManager.GetImageNameByTheme("tif_type"),
            "tiff" => _deviceManager.GetImageNameByTheme("tiff_type"),
            "pdf" => _deviceManager.GetImageNameByTheme("pdf_type"),
            "heic" => _deviceManager.GetImageNameByTheme("heic_type"),
            "bmp" => _deviceManager.GetImageNameByTheme("bmp_type"),
            _ => _deviceManager.GetImageNameByTheme("jpg_type")
        };

        return img;
    }

    private static FileSize FileSizesControl(long size)
    {
        FileSize fileSize = new FileSize();
        // Sizes are in decimal units and use integer division. For example, 999 bytes gives 0 KB
        // and 2500000 bytes gives 2 MB. Sizes of 1000000000 or more match neither case and return
        // the FileSize as constructed.
        switch (size)
        {
            case < 1000000:
                fileSize.Size = size / 1000;
                fileSize.Unit = AppEnums.StorageUnit.KB;
                break;
            case < 1000000000:
                fileSize.Size = size / 1000000;
                fileSize.Unit = AppEnums.StorageUnit.MB;
                break;
        }

        return fileSize;
    }

    private bool IsImage(byte[] fileBytes)
    {
        // Takes up to the first 8 bytes as an upper-case hex string. Shorter arrays use all their
        // bytes, and an empty array gives an empty string, which matches no prefix.
        var hex = BitConverter.ToString(fileBytes[..Math.Min(8, fileBytes.Length)]).Replace("-", string.Empty).ToUpper();

        // The file counts as an image only when its leading bytes match one of these fixed
        // prefixes. The file name and extension are not consulted.
        return hex.StartsWith("FFD8FF") || hex.StartsWith("89504E47") || hex.StartsWith("47494638") || hex.StartsWith("424D") || hex.StartsWith("49492A00") || hex.StartsWith("4D4D002A");
    }
}
