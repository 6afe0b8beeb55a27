/*
 * Declares reimbursement calls: querying reimbursements, listing the categories for a lob value
 * and the subcategories for a category id, and saving a new reimbursement with a bool outcome.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements;

public interface IReimbursementsService
{
	Task<ReimbursementsResponse> GetReimbursements(GetReimbursementsRequest request);

	/// <summary>
	/// Here useCache defaults to true, while in the user service lookups it defaults to false.
	/// </summary>
	Task<List<ReimbursementCategoriesResponse>> GetReimbursementCategories(int lob, bool useCache = true);

	Task<List<ReimbursementSubcategoriesResponse>> GetReimbursementSubCategories(int categoryId, bool useCache = true);

	Task<bool> SaveReimbursement(CreateReimmbursementRequest reimbursement);
}
