/*
 * A ContentView with no logic of its own; its constructor only builds the layout declared in XAML.
 */
using System.CodeDom.Compiler;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyCard;

public partial class MyCardOptionsListSkeleton : ContentView
{
	public MyCardOptionsListSkeleton()
	{
		InitializeComponent();
	}
}
