namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States;

/// <summary>
/// The loaded state: holds the view that shows the data.
/// </summary>
public class Success : ContentView
{
}
