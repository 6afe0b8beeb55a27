/*
 * The coordination-of-benefits entries that GetCoordinationOfBenefitsService returns, plus a total
 * count.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;

public class CoordinationOfBenefitsResponse
{
    public List<CoordinationOfBenefit> CoordinationOfBenefits { get; set; }

    public int TotalItems { get; set; }
}
