/*
 * Code-behind for a contact form page that passes its file control and reason picker to the view
 * model, limits the message length from settings, and forwards user actions to the view model.
 * Picking a reason group fills the reason picker with that group's reasons. The group whose Id
 * equals the configured "other" id disables and hides the reason picker, preselects its first
 * reason and shows the subject field, while any other group enables the picker and hides the
 * subject. Text, unfocus and selection events call ValidateForm with a field key, and focus events
 * report the control's StyleId.
 */
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.WriteUs;

public partial class WriteUsPage : ContentPage
{
    /// <summary>
    /// Assigned once in the constructor and used as the page's BindingContext, so the event
    /// handlers and the bindings act on the same instance.
    /// </summary>
    private readonly WriteUsViewModel _viewModel;

    public WriteUsPage(WriteUsViewModel vm)
    {
        // Must run before the following lines, because MessageText, FileControl and ReasonPicker
        // are created by InitializeComponent.
        InitializeComponent();
        MessageText.MaxLength = ConfigurationManager.Settings.ContactFormConstraintsMessageMaxLength;

        _viewModel = vm;
        // The view model gets direct references to these controls rather than reading them through
        // bindings.
        _viewModel.Files = FileControl;
        _viewModel.ContactReasonsPicker = ReasonPicker;
        BindingContext = _viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // Picker colors are set here from the current enabled state before the view model is
        // initialized, so the picker shows its enabled or disabled look at once.
        OnAppearingTheme();

        // We set the background up here because for some reason it wasn't registering the change otherwise.
        if (ReasonPicker.PickerIsEnabled)
        {
            // The enabled state uses the same key for light and dark, so only the disabled
            // background changes with the theme.
            ReasonPicker.PickerBackgroundColor = SetAppThemeColor("OptionColor", "OptionColor");
            ReasonPicker.PickerBorderColor = SetAppThemeColor("PickerBorder", "PickerBorder");
        }
        else
        {
            ReasonPicker.PickerBackgroundColor = SetAppThemeColor("DisablePicker",
                "DisablePicker_Dark");
            ReasonPicker.PickerBorderColor = SetAppThemeColor("OptionColor", "OptionColor");
        }

        await _viewModel.InitializeAsync();
    }

    private void OnReasonGroupSelected(object sender, EventArgs e)
    {
        var selectedIndex = ((Picker)sender).SelectedIndex;
        SetReasonGroup(selectedIndex);
    }

    public void SetReasonGroup(int selectedIndex)
    {
        // Cleared first so a reason from the previously selected group never stays selected after
        // the group changes.
        _viewModel.SelectedContactReason = null;
        if (selectedIndex != -1)
        {
            // On this case we enable the Reason Picker if the selected event is not the "Other" Group
            if (ReasonGroupPicker.GetPickerControl().ItemsSource[selectedIndex] is ContactReasonGroup selectedItem)
            {
                // For example, if OtherGroupReasonId matches the chosen group's Id, the user never
                // picks a reason, so one is chosen automatically below.
                if (selectedItem.Id == ConfigurationManager.Settings.OtherGroupReasonId)
                {
                    ReasonPicker.PickerIsEnabled = false;
                    _viewModel.IsReasonPickerVisible = false;
                    ReasonPicker.PickerBackgroundColor = Microsoft.Maui.Controls.Application.Current?.Resources
                        .GetResource<Color>("DisablePicker");
                    ReasonPicker.PickerBorderColor = Microsoft.Maui.Controls.Application.Current?.Resources
                        .GetResource<Color>("OptionColor");
                    _viewModel.SelectedContactReasonGroup = selectedItem;
                    ReasonPicker.PickerItems = new ObservableCollection<ContactReason>(selectedItem.Reasons);
                    // First() throws if the "other" group has no reasons, so that group needs at
                    // least one.
                    _viewModel.SelectedContactReason = selectedItem.Reasons.First();
                    _viewModel.IsSubjectVisible = true;
                }
                else
                {
                    ReasonPicker.PickerIsEnabled = true;
                    _viewModel.IsReasonPickerVisible = true;
                    var optionText = ReasonPicker.PickerBackgroundColor = ReasonPicker.PickerBackgroundColor =
                        Microsoft.Maui.Controls.Application.Current?.Resources.GetResource<Color>(
                            "OptionColor");
                    ReasonPicker.PickerBackgroundColor = optionText;
                    ReasonPicker.PickerBorderColor = Microsoft.Maui.Controls.Application.Current?.Resources
                        .GetResource<Color>("PickerBorder");
                    _viewModel.SelectedContactReasonGroup = selectedItem;
                    ReasonPicker.PickerItems = new ObservableCollection<ContactReason>(selectedItem.Reasons);
                    _viewModel.IsSubjectVisible = false;
                }
            }
        }
        else
        {
            // Index -1 means no group is selected, so the reason picker is emptied and disabled.
            ReasonPicker.PickerIsEnabled = false;
            ReasonPicker.PickerItems = null;
        }
    }


    private void OnReasonSelected(object sender, EventArgs e)
    {
        var picker = (Picker)sender;
        var selectedIndex = picker.SelectedIndex;

        // -1 is reported when the selection is cleared, for example after SetReasonGroup replaces
        // the items, and indexing ItemsSource with it would fail.
        if (selectedIndex == -1) return;

        ReasonPicker.PickerIsEnabled = true;

        var selectedItem = picker.ItemsSource[selectedIndex] as ContactReason;
        _viewModel.SelectedContactReason = selectedItem;
        _viewModel.ValidateForm("email");
    }

    #region Helpers

    /// <summary>
    /// Any theme other than Dark, including Unspecified, resolves the light key.
    /// </summary>
    private static Microsoft.Maui.Graphics.Color SetAppThemeColor(string lightColor, string darkColor)
    {
        return Microsoft.Maui.Controls.Application.Current.RequestedTheme != AppTheme.Dark
            ? Microsoft.Maui.Controls.Application.Current.Resources.GetResource<Color>(lightColor)
            : Microsoft.Maui.Controls.Application.Current.Resources.GetResource<Color>(darkColor);
    }

    #endregion

    #region OnTextChanged

    private void EmailText_OnOnTextChanged(object sender, EventArgs e)
    {
        _viewModel.ValidateForm("email");
    }

    private void LastName_OnOnTextChanged(object sender, EventArgs e)
    {
        _viewModel.ValidateForm("lastName");
    }

    private void FirstName_OnOnTextChanged(object sender, EventArgs e)
    {
        _viewModel.ValidateForm("firstName");
    }

    private void ReasonGroupPicker_OnUnfocusedEvent(object sender, EventArgs e)
    {
        _viewModel.ValidateForm("contactReason");
    }

    private void MessageText_OnUnfocused(object sender, FocusEventArgs e)
    {
        _viewModel.ValidateForm("message");
        // Unfocus is called explicitly after validation so the editor's focus is released.
        MessageText.Unfocus();
    }

    #endregion

    /// <summary>
    /// The StyleId of an EntryControl or EditorControl identifies the field, and any other sender
    /// passes an empty string to SetControlFocused.
    /// </summary>
    private void OnControlFocused(object sender, EventArgs e)
    {
        var controlId = string.Empty;
        if (sender is EntryControl entryControlSender)
        {
            controlId = entryControlSender.StyleId;
        }
        else if (sender is EditorControl editorControlSender)
        {
            controlId = editorControlSender.StyleId;
        }

        _viewModel.SetControlFocused(controlId);
    }
}
