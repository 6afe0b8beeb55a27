namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// A line of business an office serves.
/// </summary>
public class OfficeLob
{
    public int Id { get; set; }

    public string Name { get; set; }
}
