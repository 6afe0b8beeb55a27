/*
 * Holds the impersonation and individual-account-type flags, the same pair the main-applications
 * query sends as filterData parameters.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.Requests
{
    public class MainApplicationRequest
    {
        public bool IsImpersonated { get; set; }

        public bool HasIndividualAccountType { get; set; }
    }
}
