/*
 * Part of the add-dependent page: exposes a configured mask format and relays file changes to the
 * view model.
 */
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.AddNewDependent
{
	public partial class AddNewDependentPage : ContentPage
	{
		/// <summary>
		/// Read once when the type initializes, so every page instance shares this value.
		/// </summary>
		public static readonly string SocialSecurityMaskFormat = ConfigurationManager.Settings.SocialSecurityMaskFormat;

		private void NotifyFilesChanged ()
		{
			_viewModel.OnFilesChanged (null);
		}
	}
}
