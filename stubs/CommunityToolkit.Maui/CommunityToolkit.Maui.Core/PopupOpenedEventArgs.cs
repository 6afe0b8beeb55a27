// Stands in for CommunityToolkit.Maui.Core's PopupOpenedEventArgs: the arguments of Popup.Opened.
namespace CommunityToolkit.Maui.Core;

public class PopupOpenedEventArgs : EventArgs
{
}
