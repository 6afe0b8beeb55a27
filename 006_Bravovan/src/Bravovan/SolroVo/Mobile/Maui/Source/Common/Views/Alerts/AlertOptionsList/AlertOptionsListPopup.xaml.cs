using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertOptionsList;
using PopUp = Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements.PopUp;

public partial class AlertOptionsListPopup : PopUp
{
    private readonly TaskCompletionSource<Tuple<AlertOptionsListViewModel.EnumOutputType, string>> _taskCompletionSource;

    /// <summary>
    /// Gets asynchronous task that is completed when popup closed
    /// </summary>
    public Task<Tuple<AlertOptionsListViewModel.EnumOutputType, string>> PopupClosedTask => this._taskCompletionSource.Task;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="title">Title of alert</param>
    /// <param name="description">Description of alert</param>
    /// <param name="options">List of buttons to be displayed</param>
    public AlertOptionsListPopup(string title, string description, List<AlertPopupOption> options)
    {
        this.InitializeComponent();
        this._taskCompletionSource = new TaskCompletionSource<Tuple<AlertOptionsListViewModel.EnumOutputType, string>>();
        this.BindingContext = new AlertOptionsListViewModel(title, description, options, this.OptionsGrid);
    }

    /// <summary>
    /// When popup disappears, the response is given
    /// </summary>
    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        if (this._taskCompletionSource.Task.IsCompleted)
        {
            return;
        }

        Tuple<AlertOptionsListViewModel.EnumOutputType, string> userSelection = ((AlertOptionsListViewModel)this.BindingContext).ReturnValue;
        this._taskCompletionSource.SetResult(userSelection);
    }

    /// <summary>
    /// When background is clicked, popup will not close
    /// </summary>
    /// <returns>Value indicating that popup can't be closed</returns>
    protected override bool OnBackgroundClicked() => false;
}
