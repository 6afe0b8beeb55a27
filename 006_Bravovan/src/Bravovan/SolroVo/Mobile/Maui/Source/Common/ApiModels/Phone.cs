/*
 * A contact phone line. It holds up to three numbers, each paired with the text shown for it, plus
 * its descriptions, action type id, main flag and the lines of business it serves.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// A contact phone line.
/// </summary>
public class Phone
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public string DescriptionType { get; set; }

    public int PhoneTypeActionId { get; set; }

    public string Content { get; set; }

    public bool IsMain { get; set; }

    /// <summary>
    /// Each number has its own display text property, so the dialed value and the shown value can
    /// differ.
    /// </summary>
    public string FirstNumber { get; set; }

    public string FirstNumberDisplayText { get; set; }

    public string SecondNumber { get; set; }

    public string SecondNumberDisplayText { get; set; }

    public string ThirdNumber { get; set; }

    public string ThirdNumberDisplayText { get; set; }

    public List<PhoneLob> Lobs { get; set; }
}
