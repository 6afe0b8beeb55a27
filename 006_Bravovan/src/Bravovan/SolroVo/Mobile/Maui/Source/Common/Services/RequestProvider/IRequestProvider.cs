/*
 * Declares HTTP request execution driven by one parameter object, yielding either a result of
 * caller-chosen type T or raw bytes.
 */
#region

using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

#endregion

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

public interface IRequestProvider
{
    Task<T> RequestAsync<T>(HttpClientRequestParams requestParams);
    Task<byte[]> RequestBinaryAsync(HttpClientRequestParams requestParams);
}
