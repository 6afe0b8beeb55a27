/*
 * Declares calls for dependents: relationship and gender lookups, each with a useCache flag, and
 * adding a dependent, which reports a bool result.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents;

public interface IDependentsService
{
	Task<RelationshipResponse> GetRelationships(bool useCache);

	Task<GenderResponse> GetGenders(bool useCache);

	Task<bool> AddDependent(AddDependentDto addDependentDto);
}
