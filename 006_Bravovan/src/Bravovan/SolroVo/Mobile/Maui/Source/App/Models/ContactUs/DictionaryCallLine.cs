namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;

/// <summary>
/// Which call lines to open: the page title and the line group key.
/// </summary>
public class DictionaryCallLine
{
    public string Title { get; set; }

    public string lineAttentionCalls { get; set; }
}
