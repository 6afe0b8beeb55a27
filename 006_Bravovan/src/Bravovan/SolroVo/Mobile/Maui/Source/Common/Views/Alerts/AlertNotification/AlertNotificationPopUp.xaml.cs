/*
 * Shows a popup with a title and icon that closes itself after CloseOn milliseconds or when its
 * close image is tapped. Both paths go through Close, which stops and disposes the timer on the
 * main thread and removes the page only while it is still on the Mopups stack.
 */
using Microsoft.Maui.Controls;
using Mopups.Services;
using System.Linq;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertNotification;
using PopUp = Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements.PopUp;

public partial class AlertNotificationPopUp : PopUp
{
	public AlertNotificationPopUp(string title, string iconName, int closeOn = 5000)
	{
		TitleText = title;
		IconName = iconName;
		CloseOn = closeOn;
		// The properties are assigned first because they raise no change notifications, so
		// bindings must find them already set when BindingContext is assigned.
		InitializeComponent();
		BindingContext = this; 
		AutoClose(closeOn);
	}

	private System.Timers.Timer Timer { get; set; }

	public string TitleText { get; set; }

	public string IconName { get; set; }

	public int CloseOn { get; set; }

	private void AutoClose(int closeOn)
	{
		Timer = new System.Timers.Timer();
		Timer.Interval = closeOn;
		Timer.Elapsed += ClosePopUp;
		Timer.Start();
	}

	void CloseImgAction_Tapped(object sender, EventArgs e)
	{
		Close();
	}

	private void ClosePopUp(object sender, System.Timers.ElapsedEventArgs e)
	{
		Close();
	}

	private void Close()
	{
		try
		{
			// Timer.Elapsed fires on a pool thread, so the UI work is marshalled to the main
			// thread.
			MainThread.BeginInvokeOnMainThread(() =>
			{
				Timer.Stop();
				Timer.Dispose();
				// The timer and a tap can both call Close, and this check keeps the second call
				// from removing the page again.
				if (MopupService.Instance.PopupStack.Contains(this))
				{
					MopupService.Instance.RemovePageAsync(this);
				}
			});
		}
		catch { }
	}
}
