// Stands in for CommunityToolkit.Maui.Core's IPopupService. The app only passes it to its view
// models (ViewModelBase.PopupService) and calls none of its members; popups are shown with
// Page.ShowPopupAsync (CommunityToolkit.Maui.Views.PopupExtensions).
namespace CommunityToolkit.Maui.Core;

public interface IPopupService
{
}
