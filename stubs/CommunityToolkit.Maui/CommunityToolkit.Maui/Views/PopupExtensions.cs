// Stands in for CommunityToolkit.Maui's PopupExtensions (Page.ShowPopupAsync). Without a screen the
// open popups are kept in CurrentPopups (the last one on top) for a headless host to read and close.
namespace CommunityToolkit.Maui.Views;

public static class PopupExtensions
{
    private static readonly List<Popup> openPopups = new();

    /// <summary>The popups open now, oldest first.</summary>
    public static IReadOnlyList<Popup> CurrentPopups
    {
        get
        {
            lock (openPopups)
                return openPopups.ToArray();
        }
    }

    /// <summary>Raised after a popup opens or closes.</summary>
    public static event EventHandler CurrentPopupsChanged;

    /// <summary>
    /// Shows <paramref name="popup"/> over <paramref name="page"/>; the task ends with the result
    /// given to Popup.Close.
    /// </summary>
    public static Task<object> ShowPopupAsync(this Page page, Popup popup)
    {
        ArgumentNullException.ThrowIfNull(page);
        ArgumentNullException.ThrowIfNull(popup);
        return popup.Open(page);
    }

    internal static void Add(Popup popup)
    {
        lock (openPopups)
            openPopups.Add(popup);
        CurrentPopupsChanged?.Invoke(popup, EventArgs.Empty);
    }

    internal static void Remove(Popup popup)
    {
        lock (openPopups)
            openPopups.Remove(popup);
        CurrentPopupsChanged?.Invoke(popup, EventArgs.Empty);
    }
}
