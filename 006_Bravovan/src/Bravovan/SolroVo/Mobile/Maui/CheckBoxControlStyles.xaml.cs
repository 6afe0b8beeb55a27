/*
 * Code-behind for a XAML resource dictionary, whose entries are loaded on construction.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls.Shapes;

namespace Bravovan.SolroVo.Mobile.Maui
{
    public partial class CheckBoxControlStyles : ResourceDictionary
	{
		public CheckBoxControlStyles()
		{
			// Loads the entries from the paired XAML; without this call the dictionary stays
			// empty.
			InitializeComponent();
		}
	}
}
