/*
 * Backs a yes/no popup whose constructor stores the display texts and defaults the answer to No;
 * the Yes and No commands record the choice, then pop the top popup from the Mopups stack, so a
 * caller can read ReturnValue once it closes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mopups.Services;


namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertYesNo;

public partial class AlertYesNoViewModel : ObservableObject
{

    public enum EnumOutputType
    {
        Yes,
        No,
    }

    /// <summary>
    /// Stays No unless the Yes command runs.
    /// </summary>
    public EnumOutputType ReturnValue;


    public string Title { get; set; }
    public string Message { get; set;  }
    public string AcceptText { get; set; }
    public string CancelText { get; set; }
    public bool IsMessageVisible { get; set; }

    public AlertYesNoViewModel(string title, string message, string acceptText, string cancelText)
    {
        ReturnValue = EnumOutputType.No;
        Title = title;
        Message = message;
        AcceptText = acceptText;
        CancelText = cancelText;
        // A null or empty message hides the message area.
        IsMessageVisible = !string.IsNullOrEmpty(message);
    }

    [RelayCommand]
    public async Task Yes()
    {            
        await ClosePopUp(EnumOutputType.Yes);
    }

    [RelayCommand]
    public async Task No()
    {
        await ClosePopUp(EnumOutputType.No);
    }

    private async Task ClosePopUp(EnumOutputType outputType)
    {
        // Set before popping, so the value is ready when the popup closes.
        ReturnValue = outputType;
        await MopupService.Instance.PopAsync();
    }

}
