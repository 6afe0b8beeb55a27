/*
 * Sets up the Write Us page: the constructor builds a WriteUsViewModel, fills guest contact fields
 * from Preferences and flags the empty ones. It also subscribes to theme changes. On navigation
 * the page runs the command that loads contact reason groups. The two picker handlers copy the
 * selection into the view model: the group picker shows or hides the reason picker, and the reason
 * picker sets SelectedContactReason. The background color is applied only once the page is loaded.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.WriteUs;
using Preferences = Microsoft.Maui.Storage.Preferences;
using Common = Bravovan.SolroVo.Mobile.Maui.Source.Common;

public partial class WriteUsPage : ContentPage
{
	/// <summary>
	/// Read once from ConfigurationManager when the type is first used, and shared by every
	/// WriteUsPage instance.
	/// </summary>
	public static readonly string PhoneMaskFormat = ConfigurationManager.Settings.PhoneMaskFormat;

	public WriteUsPage()
	{
		InitializeComponent();
		BindingContext = new WriteUsViewModel()
		{
			IsGuest = false,
			FirstNameValue = Preferences.Default?.Get("Guest_FirstName", string.Empty) ?? string.Empty,
		};
		// Runs only when Preferences.Default exists and the view model is marked a guest, filling
		// name, phone and email from the Guest_ keys, each falling back to an empty string.
		if (Preferences.Default != null && ((WriteUsViewModel?)BindingContext)?.IsGuest == true)
		{
			((WriteUsViewModel?)BindingContext).IsGuest = true;
			((WriteUsViewModel)BindingContext).FirstNameValue = Preferences.Default?.Get("Guest_FirstName", string.Empty) ?? string.Empty;
			((WriteUsViewModel)BindingContext).LastNameValue = Preferences.Default?.Get("Guest_LastName", string.Empty) ?? string.Empty;
            ((WriteUsViewModel)BindingContext).PhoneValue = Preferences.Default?.Get("Guest_Phone", string.Empty) ?? string.Empty;
			((WriteUsViewModel)BindingContext).EmailValue = Preferences.Default?.Get("Guest_Email", string.Empty) ?? string.Empty;
		}
		// Every guest field gets the same required-field message and is flagged when empty. For
		// example, a saved email with no phone flags only the phone.
		if (((WriteUsViewModel?)BindingContext)?.IsGuest == true)
		{
			((WriteUsViewModel)BindingContext).InvalidFirstNameText = AppResources.WriteUs_Required_ErrorMessage;
			((WriteUsViewModel)BindingContext).ShowInvalidFirstName = string.IsNullOrEmpty(((WriteUsViewModel)BindingContext).FirstNameValue);
			((WriteUsViewModel)BindingContext).InvalidLastNameText = AppResources.WriteUs_Required_ErrorMessage;
			((WriteUsViewModel)BindingContext).ShowInvalidLastName = string.IsNullOrEmpty(((WriteUsViewModel)BindingContext).LastNameValue);
			((WriteUsViewModel)BindingContext).InvalidPhoneText = AppResources.WriteUs_Required_ErrorMessage;
			((WriteUsViewModel)BindingContext).ShowInvalidPhone = string.IsNullOrEmpty(((WriteUsViewModel)BindingContext).PhoneValue);
			((WriteUsViewModel)BindingContext).InvalidEmailText = AppResources.WriteUs_Required_ErrorMessage;
			((WriteUsViewModel)BindingContext).ShowInvalidEmail = string.IsNullOrEmpty(((WriteUsViewModel)BindingContext).EmailValue);
		}
		if (Microsoft.Maui.Controls.Application.Current is not null)
			Microsoft.Maui.Controls.Application.Current.RequestedThemeChanged += (_, _) => Theme_UpdateEvent();
	}

	// Theme and label margin set on appearing; called from OnAppearing in WriteUsPage.xaml.cs.
	private void OnAppearingTheme()
	{
		SetTheme();
		try
		{
			((WriteUsViewModel)BindingContext).MarginContactReasonLabel = new Thickness(DeviceInfo.Current.Platform == DevicePlatform.iOS ? 0 : -35, 0, 10, 0);
		}
		catch (Exception)
		{
		}
	}

	protected override void OnNavigatedTo(NavigatedToEventArgs args)
	{
		try
		{
			// The null checks skip the load when there is no view model or no command, and the
			// command runs only if CanExecute allows it. Any failure is swallowed before
			// base.OnNavigatedTo.
			if (((WriteUsViewModel?)BindingContext)?.LoadContactReasonGroupsCommand?.CanExecute(null) == true)
				((WriteUsViewModel)BindingContext).LoadContactReasonGroupsCommand.Execute(null);
		}
		catch (Exception)
		{
		}

		base.OnNavigatedTo(args);
	}

	private void Theme_UpdateEvent()
	{
		SetTheme();
	}

	private void SetTheme()
	{
		// Before the page is loaded, both theme-change and appearing calls leave BackgroundColor
		// untouched.
		if (IsLoaded)
		{
			BackgroundColor = SetAppThemeColor("PageBackground", "PageBackground_Dark");
		}
	}

	private void ReasonGroupPicker_SelectedIndexChanged(object sender, EventArgs e)
	{
		// A SelectedIndex of -1 means no group is chosen, which hides the reason picker.
		if (((Picker)sender).SelectedIndex != -1)
		{
			((WriteUsViewModel)BindingContext).IsReasonPickerVisible = true;
		}
		else
		{
			((WriteUsViewModel)BindingContext).IsReasonPickerVisible = false;
		}
	}

	private void ReasonPicker_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The chosen item is cast to ContactReason. Clearing the selection (index -1) resets
		// SelectedContactReason to null.
		if (((Picker)sender).SelectedIndex != -1)
		{
			((WriteUsViewModel)BindingContext).SelectedContactReason = (ContactReason)((Picker)sender).SelectedItem;
		}
		else
		{
			((WriteUsViewModel)BindingContext).SelectedContactReason = null;
		}
	}
}
