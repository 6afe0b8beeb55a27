namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// A photo of an office (fetched by its id).
/// </summary>
public class OfficePhoto
{
    public int Id { get; set; }

    public int Order { get; set; }
}
