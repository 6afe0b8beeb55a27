// Stands in for Mopups' IPopupNavigation: the popup stack the app pushes to and pops from.
using Mopups.Pages;

namespace Mopups.Interfaces;

public interface IPopupNavigation
{
    /// <summary>The popups shown now, the top one last.</summary>
    IReadOnlyList<PopupPage> PopupStack { get; }

    Task PushAsync(PopupPage page, bool animate = true);

    /// <summary>Closes the top popup.</summary>
    Task PopAsync(bool animate = true);

    /// <summary>Closes the given popup wherever it stands in the stack.</summary>
    Task RemovePageAsync(PopupPage page, bool animate = true);
}
