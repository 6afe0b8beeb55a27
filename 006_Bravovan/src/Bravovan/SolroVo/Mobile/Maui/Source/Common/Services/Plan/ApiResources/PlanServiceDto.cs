namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;

/// <summary>
/// A benefit of the plan as the provider portal lists it.
/// </summary>
public class PlanServiceDto
{
    public string Name { get; set; }

    public string Benefit { get; set; }
}
