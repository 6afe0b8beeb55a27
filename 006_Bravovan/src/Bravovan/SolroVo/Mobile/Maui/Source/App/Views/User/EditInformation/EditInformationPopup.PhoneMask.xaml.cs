/*
 * Exposes the phone mask format read from the configuration settings once, when the popup type is
 * first initialized.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.EditInformation;

public partial class EditInformationPopup : BottomSheetPopupPage
{
	public static readonly string PhoneMaskFormat = Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration.ConfigurationManager.Settings.PhoneMaskFormat;
}
