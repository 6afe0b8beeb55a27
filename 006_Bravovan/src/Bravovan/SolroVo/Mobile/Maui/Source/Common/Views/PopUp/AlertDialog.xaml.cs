/*
 * Popup that binds its text through a view model built from the constructor arguments and shows
 * one of two labels.
 */
using CommunityToolkit.Maui.Views;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;

public partial class AlertDialog : Popup
{
    public AlertDialog(string title, string message, string buttonText, string optionalMessage)
    {
        InitializeComponent();

        BindingContext = new AlertDialogViewModel(title, message, buttonText, optionalMessage);

        // A null or empty optional message shows the original label; any other text shows the
        // optional label instead.
        if (!string.IsNullOrEmpty(optionalMessage))
        {
            OriginalLabel.IsVisible = false;
            OptionalLabel.IsVisible = true;
        }
        else
        {
            OriginalLabel.IsVisible = true;
            OptionalLabel.IsVisible = false;
        }
    }
}
