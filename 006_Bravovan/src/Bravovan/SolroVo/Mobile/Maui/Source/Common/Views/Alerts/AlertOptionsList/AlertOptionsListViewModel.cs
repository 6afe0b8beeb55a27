/*
 * Fills a supplied grid with one radio button per option and tracks which one is checked. The Save
 * and Cancel commands store a result in ReturnValue and then pop the top Mopups popup, so a caller
 * reads ReturnValue after the pop.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mopups.Services;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertOptionsList;
public partial class AlertOptionsListViewModel : ObservableObject
{
	public enum EnumOutputType
	{
		Save,
		Cancel
	}

	public string Title { get; set; }
	public string Description { get; set; }

	/// <summary>
	/// Defaults to Cancel with an empty string, so closing without either command reads as a
	/// cancel.
	/// </summary>
	public Tuple<EnumOutputType, string> ReturnValue = new Tuple<EnumOutputType, string>(EnumOutputType.Cancel, string.Empty);

	public string SelectedOption { get; set; }

	public AlertOptionsListViewModel(string title, string description,
		List<AlertPopupOption> options, Grid grid)
	{
		Title = title;
		Description = description;

		int rowIndex = 0;

		foreach (var option in options)
		{
			// The shared GroupName lets only one button be checked at a time.
			var rb = new RadioButton
			{
				GroupName = "options",
				Value = option.Value,
				Content = option.Value,
				FontSize = 13,
				IsChecked = option.IsChecked
			};

			rb.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);

			rb.CheckedChanged += OptionsRadioButton_CheckedChanged;
			// Each option takes its own row in column 0, so three options fill rows 0, 1 and 2.
			grid.Add(rb, 0, rowIndex);
			rowIndex++;
		}

		// This is null when no option is checked, and it is the first checked option when several
		// are checked.
		SelectedOption = options.Where(o => o.IsChecked).FirstOrDefault()?.Value;
	}

	private void OptionsRadioButton_CheckedChanged(object sender, CheckedChangedEventArgs e)
	{
		// CheckedChanged fires on the button being unchecked as well, so only the newly checked
		// one updates SelectedOption.
		if (e.Value)
			SelectedOption = ((RadioButton)sender).Value.ToString();
	}

	[RelayCommand]
	public async Task Cancel()
	{
		await ClosePopUp(EnumOutputType.Cancel, string.Empty);
	}


	[RelayCommand]
	public async Task Save()
	{
		await ClosePopUp(EnumOutputType.Save, SelectedOption);
	}

	private async Task ClosePopUp(EnumOutputType outputType, string option)
	{
		// ReturnValue is set before the pop so the result is already in place when the popup is
		// gone.
		ReturnValue = new Tuple<EnumOutputType, string>(outputType, option);
		await MopupService.Instance.PopAsync();
	}
}

public class AlertPopupOption
{
	public string Value { get; set; }
	public bool IsChecked { get; set; }
}
