/*
 * Holds a list of Gender items as a single response object.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents.Responses;

public class GenderResponse
{
    public List<Gender> Genders { get; set; }
}
