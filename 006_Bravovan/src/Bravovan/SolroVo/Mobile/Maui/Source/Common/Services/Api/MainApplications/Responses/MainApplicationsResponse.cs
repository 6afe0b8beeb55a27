/*
 * Holds the main application items returned in one response; Items starts as an empty list rather
 * than null.
 */
using System.Collections.Generic;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.Responses;

public class MainApplicationsResponse
{ 
    public List<MainApplicationItem> Items { get; set; } = new();
}
