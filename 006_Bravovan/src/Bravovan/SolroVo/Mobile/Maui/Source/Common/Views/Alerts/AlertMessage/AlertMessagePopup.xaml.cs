using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertMessage;
using PopUp = Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements.PopUp;

/// <summary>
/// Represents an alert message popup with configurable text and buttons.
/// </summary>
public partial class AlertMessagePopup : PopUp
{
    private readonly TaskCompletionSource<AlertMessageViewModel.EnumOutputType> _taskCompletionSource;

    /// <summary>
    /// Gets a task that completes when the popup is closed.
    /// </summary>
    public Task<AlertMessageViewModel.EnumOutputType> PopupClosedTask => _taskCompletionSource.Task;

    /// <summary>
    /// Initializes a new instance of the <see cref="AlertMessagePopup"/> class.
    /// </summary>
    /// <param name="title">The title of the alert.</param>
    /// <param name="message">The main message of the alert.</param>
    /// <param name="buttonText">The text displayed on the button.</param>
    /// <param name="optionalMessage">An optional secondary message.</param>
    /// <param name="goBackNavigation">Indicates if back navigation should be enabled.</param>
    /// <param name="backgroundColorButton">The background color of the button.</param>
    /// <param name="textColorButton">The text color of the button.</param>
    /// <param name="borderColorButton">The border color of the button.</param>
    [SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
    public AlertMessagePopup(string title, string message, string buttonText, string optionalMessage = null, bool goBackNavigation = false, Color backgroundColorButton = null, Color textColorButton = null, Color borderColorButton = null)
    {
        InitializeComponent();

        _taskCompletionSource = new TaskCompletionSource<AlertMessageViewModel.EnumOutputType>();
        SettingsStyles(backgroundColorButton, textColorButton, borderColorButton);
        BindingContext = new AlertMessageViewModel(title, message, buttonText, optionalMessage, goBackNavigation);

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

    private void SettingsStyles(Color backgroundColorButton, Color textColorButton, Color borderColorButton)
    {
        if (backgroundColorButton is not null)
        {
            AcceptButton.BackgroundColor = backgroundColorButton;
        }

        if (textColorButton is not null)
        {
            AcceptButton.TextColor = textColorButton;
        }

        if (borderColorButton is not null)
        {
            AcceptButton.BorderColor = borderColorButton;
        }
    }

    /// <summary>
    /// Called when the popup is disappearing; sets the result if the task is not completed.
    /// </summary>
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        if (_taskCompletionSource.Task.IsCompleted)
        {
            return;
        }

        var outputType = ((AlertMessageViewModel) BindingContext).ReturnValue;
        _taskCompletionSource.SetResult(outputType);
    }

    /// <summary>
    /// Called when the background of the popup is clicked. Prevents the popup from being canceled by a background click.
    /// </summary>
    /// <returns><c>false</c> indicating the event was handled.</returns>
    protected override bool OnBackgroundClicked()
    {
        return false;
    }
}
