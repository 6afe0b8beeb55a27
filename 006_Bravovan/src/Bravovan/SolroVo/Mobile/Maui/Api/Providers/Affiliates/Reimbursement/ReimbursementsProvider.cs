/*
 * Fetches one affiliate's reimbursements through the generic API provider, whose endpoint is the
 * affiliates REST base URL with "reimbursement" appended, and records analytics events before and
 * after the fetch. A failure inside the fetch is reported to crash tracking, analytics and the
 * logger, and the method then returns an empty list.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;
using Bravovan.SolroVo.Mobile.Maui.Api.Base;
using Bravovan.SolroVo.Mobile.Maui.Common.Utils;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

namespace Bravovan.SolroVo.Mobile.Maui.Api.Providers.Affiliates.Reimbursement;

public class ReimbursementsProvider : ApiProvider<Source.App.Models.Reimbursement.Reimbursement>
{
    public ReimbursementsProvider()
        : base(Constants.RestUrl.AffiliatesRestUrl + "reimbursement")
    {

    }

    public List<Source.App.Models.Reimbursement.Reimbursement> GetReimbursements(Guid affiliateId)
    {
        AnalyticsHelper.TrackDataEvents("Get_reimbursements", new Dictionary<string, string> { { "affiliateId", affiliateId.ToString() } });
        try
        {
            var results = base.Get(new Dictionary<string, string> { { "affiliateId", affiliateId.ToString() } });
            AnalyticsHelper.TrackDataEvents("Get_reimbursements_success", new Dictionary<string, string> { { "reimbursements", results.Count.ToString() } });
            return results;
        }
        catch (Exception ex)
        {
            // Any exception from the fetch or from reading the result count lands here, including
            // one caused by a null result. The caller gets an empty list rather than the
            // exception, so an empty result can mean either no reimbursements or a failure.
            Crashes.TrackError(ex);
            AnalyticsHelper.TrackError(ex, new Dictionary<string, string> { { "affiliateId", affiliateId.ToString() } });
            Application.Logger.LogError(ex, new Dictionary<string, string>() { { "affiliateId", affiliateId.ToString() } });
            return new List<Source.App.Models.Reimbursement.Reimbursement>();
        }
    }
}
