/*
 * Fetches the assistant's options and its registration PDF from the web API through
 * IRequestProvider, with authentication and explicit GET requests. The assistant base URI is built
 * once in the constructor, and each call appends a path segment read from settings at call time.
 */
using System.Net.Http;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant.Implementations;

/// <summary>
/// The assistant's options and its registration document, from the web API.
/// </summary>
public class AssistantService : IAssistantService
{
    private readonly IRequestProvider _requestProvider;
    private readonly string _assistantUri;

    public AssistantService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;
        // Fixed at construction; the options and PDF segments appended later are read from
        // settings on every call.
        _assistantUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiAssistantUri}";
    }

    public Task<GetAssistantOptionsResponse> GetAssistantOptions()
    {
        return _requestProvider.RequestAsync<GetAssistantOptionsResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_assistantUri}/{ConfigurationManager.Settings.WebApiAssistantOptionsUri}"),
            RequestMethod = HttpMethod.Get,
            IsAuthenticationRequired = true,
        });
    }

    /// <summary>
    /// blobName is escaped with Uri.EscapeDataString, so "a b.pdf" goes out as a%20b.pdf; a null
    /// blobName makes that call throw before any request is made.
    /// </summary>
    public Task<GetRegistrationPDFResponse> GetRegistrationPDF(string blobName)
    {
        return _requestProvider.RequestAsync<GetRegistrationPDFResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_assistantUri}/{ConfigurationManager.Settings.WebApiRegistrationPdfUri}?blobName={Uri.EscapeDataString(blobName)}"),
            RequestMethod = HttpMethod.Get,
            IsAuthenticationRequired = true,
        });
    }
}
