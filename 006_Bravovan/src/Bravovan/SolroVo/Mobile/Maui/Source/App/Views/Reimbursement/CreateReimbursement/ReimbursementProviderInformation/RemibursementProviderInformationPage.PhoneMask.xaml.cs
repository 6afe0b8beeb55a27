/*
 * Exposes the configured phone mask format as a static string on the provider information page.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementProviderInformation;

public partial class RemibursementProviderInformationPage : ContentPageBase
{
	/// <summary>
	/// Read once at type initialization, so later changes to the settings value are not picked up.
	/// </summary>
	public static readonly string PhoneMaskFormat = ConfigurationManager.Settings.PhoneMaskFormat;
}
