namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;

/// <summary>
/// A titled group of call lines.
/// </summary>
public class CallLineModel : List<CallLineOption>
{
    public CallLineModel(string sectionTitle, List<CallLineOption> options) : base(options)
    {
        SectionTitle = sectionTitle;
    }

    public string SectionTitle { get; }
}
