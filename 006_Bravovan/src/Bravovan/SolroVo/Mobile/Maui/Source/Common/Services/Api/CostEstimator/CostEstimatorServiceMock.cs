/*
 * Returns one fixed address for any language and makes no request.
 */
using System;
using System.Threading.Tasks;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.CostEstimator;

public class CostEstimatorServiceMock : ICostEstimatorService
{
    public async Task<string> GetMedicalServiceUrl(string language)
    {
        // Task.FromResult is already complete, so awaiting it yields the constant at once.
        return await Task.FromResult("https://login.example/tenant.example/B2C_1A_SIGNIN_DEVELOPMENT_V1/generic/login?EntityId=https://uat.portal.example&RelayState=https://uat.portal.example?locale=es");
    }
}
