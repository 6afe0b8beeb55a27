/*
 * Declares a picker subclass that adds no behaviour to the base Picker.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls
{
	public class CustomPicker: Picker
	{
		public CustomPicker()
		{
		}
	}
}
