/*
 * Code-behind for a XAML-defined type; its constructor only loads the paired markup.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Views.User.EditInformation;

public partial class EditInformationPopUpStyles : __XamlGeneratedCode__.EditInformationPopUpStylesBase
{
	public EditInformationPopUpStyles()
	{
		InitializeComponent();
	}
}
