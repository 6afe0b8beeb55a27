/*
 * Holds the title, message, button text and optional extra message that an alert popup shows, and
 * offers a command that closes the popup it is given.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;

using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

public partial class AlertDialogViewModel : ObservableObject
{
    public enum EnumOutputType { Ok }

    public AlertDialogViewModel(string title, string message, string buttonText, string optionalMessage)
    {
        Title = title;
        Message = message;
        ButtonText = buttonText;
        OptionalMessage = optionalMessage;
    }

    public string Title { get; set; }
    public string Message { get; set; }
    public string ButtonText { get; set; }
    public string OptionalMessage { get; set; }
    public EnumOutputType ReturnValue;

    /// <summary>
    /// The toolkit generates a CloseCommand from this method, so the view must pass its own Popup
    /// as the command parameter.
    /// </summary>
    [RelayCommand]
    public void Close(Popup popup)
    {
        popup.Close();
    }
}
