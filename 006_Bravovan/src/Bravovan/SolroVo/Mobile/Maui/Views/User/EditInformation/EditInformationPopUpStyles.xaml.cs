using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Views.User.EditInformation;

public partial class EditInformationPopUpStyles : __XamlGeneratedCode__.__TypeEE8AF5AFD07AD717
{
	public EditInformationPopUpStyles()
	{
		InitializeComponent();
	}
}
