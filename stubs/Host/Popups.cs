// Stand-in for the phone's popup layer: which popup (a dialog, a Mopups page or a toolkit popup) is on
// top, in the order they opened, and the back key on it (which closes it unless the popup keeps itself open).
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Mopups.Pages;
using Mopups.Services;

namespace Bravovan.Host;

public static class Popups
{
    private static readonly List<Element> open = new();

    static Popups()
    {
        MopupService.PopupStackChanged += (_, _) => Sync();
        PopupExtensions.CurrentPopupsChanged += (_, _) => Sync();
    }

    private static void Sync()
    {
        lock (open)
        {
            var now = MopupService.Instance.PopupStack.Cast<Element>().Concat(PopupExtensions.CurrentPopups).ToList();
            open.RemoveAll(e => !now.Contains(e));
            open.AddRange(now.Where(e => !open.Contains(e)));
        }
    }

    public static Element? Top()
    {
        Sync();
        lock (open) return Dialogs.Top() ?? open.LastOrDefault();
    }

    public static async Task<bool> CloseTopAsync()
    {
        if (Dialogs.CancelTop()) return true;
        switch (Top())
        {
            case PopupPage page:
                // Mopups closes its page on back unless the page's OnBackButtonPressed keeps it.
                if (!page.SendBackButtonPressed()) await MopupService.Instance.PopAsync();
                return true;
            case Popup popup:
                // A toolkit popup that can't be dismissed by tapping outside it ignores the back key too.
                if (popup.CanBeDismissedByTappingOutsideOfPopup) popup.Close();
                return true;
            default:
                return false;
        }
    }
}
