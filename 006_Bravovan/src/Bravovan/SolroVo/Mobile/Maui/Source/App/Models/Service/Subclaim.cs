namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;

/// <summary>
/// A line of a claim group.
/// </summary>
public class Subclaim
{
    public string Name { get; set; }
}
