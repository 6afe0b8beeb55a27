using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Views.User.EditInformation;

public partial class EditInformationPopUpStyles : ResourceDictionary
{
	public EditInformationPopUpStyles()
	{
		InitializeComponent();
	}
}
