namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.UserOptions;

/// <summary>
/// An entry of the user options menu and the route it opens.
/// </summary>
public class MenuOption
{
    public string Title { get; set; }

    public string NavigationRoute { get; set; }

    public Dictionary<string, object> Parameters { get; set; }

    public Command OptionCommand { get; set; }

    public bool IsVisible { get; set; } = true;

    public bool ShowSeparator { get; set; } = true;
}
