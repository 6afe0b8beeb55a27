/*
 * Holds one contact phone line: its names and descriptions, an HTML detail body, up to three
 * numbers with their own display texts, and the lines of business it belongs to.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;

/// <summary>
/// A contact phone line as the call lines show it.
/// </summary>
public class PhoneModel
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Subtitle { get; set; }

    public string Description { get; set; }

    public string DescriptionType { get; set; }

    public string DetailContentHtml { get; set; }

    public int PhoneTypeActionId { get; set; }

    /// <summary>
    /// There are exactly three number slots, so a line carries at most three numbers; each has a
    /// matching DisplayText property.
    /// </summary>
    public string FirstNumber { get; set; }

    public string SecondNumber { get; set; }

    public string ThirdNumber { get; set; }

    public string FirstNumberDisplayText { get; set; }

    public string SecondNumberDisplayText { get; set; }

    public string ThirdNumberDisplayText { get; set; }

    public List<int> Lobs { get; set; }

    public string LobName { get; set; }
}
