/*
 * Displays a PDF passed through navigation by writing it to the cache folder, then lets the user
 * open, share or leave it. ApplyQueryAttributes reads the navigation query, saves the bytes as a
 * file and records the back and logging options. Open and Share both depend on the file path it
 * sets. The commands are created before InitializeComponent and the page is its own binding
 * context, so the page's bindings find them. With no document bytes, the error label is shown
 * instead of the document layout.
 */
using System.Windows.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Views;

/// <summary>
/// The app's PDF page: keeps the document it is given (PdfDocumentViewerModel) as a file, opens it
/// with the device's viewer and shares it, logging the caller's ShareButtonActionLog.
/// </summary>
public partial class PdfDocumentViewer : ContentPage, IQueryAttributable
{
    private readonly ILogManager _logManager;
    private readonly INavigationService _navigationService;
    /// <summary>
    /// Null means sharing is not logged.
    /// </summary>
    private AppEnums.LogAction? _shareButtonActionLog;
    private bool _backToDependent;
    /// <summary>
    /// Set only when a document with bytes arrives; Open and Share use it as the file to hand over.
    /// </summary>
    private string _filePath;

    public PdfDocumentViewer(ILogManager logManager, INavigationService navigationService)
    {
        _logManager = logManager;
        _navigationService = navigationService;
        // The flag read from the "BackToDependent" query key is sent back under a different key,
        // "BackToMyPlanDependentTab".
        BackCommand = new Command(async () => await _navigationService.NavigateToAsync(RouteConstants.BackRoute,
            new Dictionary<string, object> { { "BackToMyPlanDependentTab", _backToDependent } }));
        OpenCommand = new Command(async () => await Launcher.Default.OpenAsync(new OpenFileRequest(FileName, new ReadOnlyFile(_filePath))));
        ShareCommand = new Command(async () =>
        {
            // The log entry is written before the share sheet opens, so it is recorded even if the
            // user cancels sharing.
            if (_shareButtonActionLog is { } action)
            {
                await _logManager.Log(action);
            }

            await Share.Default.RequestAsync(new ShareFileRequest { Title = FileName, File = new ShareFile(_filePath) });
        });
        InitializeComponent();
        BindingContext = this;
    }

    public string FileName { get; private set; }

    public ICommand BackCommand { get; }

    public ICommand OpenCommand { get; }

    public ICommand ShareCommand { get; }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        var document = query.TryGetValue("PdfDocumentViewerModel", out var value) ? value as PDFDocumentViewerModel : null;
        // Only a boxed bool true counts; a missing key or any other value, such as the string
        // "true", leaves it false.
        _backToDependent = query.TryGetValue("BackToDependent", out var back) && back is true;
        // A value of any other type becomes null through the as-cast, which turns logging off.
        _shareButtonActionLog = query.TryGetValue("ShareButtonActionLog", out var log) ? log as AppEnums.LogAction? : null;

        var hasFile = document?.File is { Length: > 0 };
        if (hasFile)
        {
            // GetFileName drops any folders, so "docs/a.pdf" is saved as "a.pdf" inside the cache
            // folder. A missing name becomes "document.pdf". A later document with the same name
            // overwrites the earlier file.
            FileName = string.IsNullOrEmpty(document.FileName) ? "document.pdf" : Path.GetFileName(document.FileName);
            _filePath = Path.Combine(FileSystem.CacheDirectory, FileName);
            System.IO.File.WriteAllBytes(_filePath, document.File);
            // FileName has a plain private setter, so the change must be announced here for bound
            // views to update.
            OnPropertyChanged(nameof(FileName));
        }

        ErrorLabel.IsVisible = !hasFile;
        DocumentLayout.IsVisible = hasFile;
    }
}
