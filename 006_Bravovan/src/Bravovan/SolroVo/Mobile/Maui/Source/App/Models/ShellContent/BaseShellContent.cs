namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ShellContent;

/// <summary>
/// A tab bar entry built from a main application: remembers which application it opens, so that
/// navigation to it can be checked against that application's enabled state.
/// </summary>
public class BaseShellContent : Microsoft.Maui.Controls.ShellContent
{
    public long MainApplicationId { get; set; }
}
