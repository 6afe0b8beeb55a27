namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// A line of business a phone line serves.
/// </summary>
public class PhoneLob
{
    public int Id { get; set; }

    public string Name { get; set; }
}
