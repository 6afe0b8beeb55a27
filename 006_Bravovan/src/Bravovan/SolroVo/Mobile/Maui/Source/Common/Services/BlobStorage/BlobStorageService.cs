/*
 * Downloads a stored file's bytes with an authenticated GET. The address is built from the
 * container, the blob name and the storage entity, and an empty download is handed back as null
 * rather than as an empty array.
 */
using System.Net.Http;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.BlobStorage;

/// <summary>
/// Downloads a stored file through the web API's file route (WebApiFileStorageUri):
/// GET files/{container}/{blob}?storageEntity=.., answered as application/octet-stream.
/// </summary>
public class BlobStorageService : IBlobStorageService
{
	private readonly IRequestProvider _requestProvider;
	private readonly string _fileStorageUri;

	public BlobStorageService(IRequestProvider requestProvider)
	{
		_requestProvider = requestProvider;
		_fileStorageUri = ConfigurationManager.Settings.WebApiBaseUrl + "/" + ConfigurationManager.Settings.WebApiFileStorageUri;
	}

	public async Task<byte[]> GetFileByBlobName(string blobName, string storageEntity, string containerName)
	{
		// Both path segments and the query value are escaped. A null container or storage entity
		// becomes an empty string, so a null container yields {base}//{blob}. blobName must not be
		// null, because Uri.EscapeDataString throws on null.
		var builder = new UriBuilder($"{_fileStorageUri}/{Uri.EscapeDataString(containerName ?? string.Empty)}/{Uri.EscapeDataString(blobName)}")
		{
			Query = $"storageEntity={Uri.EscapeDataString(storageEntity ?? string.Empty)}"
		};

		var file = await _requestProvider.RequestBinaryAsync(new HttpClientRequestParams
		{
			RequestUri = builder.Uri,
			RequestMethod = HttpMethod.Get,
			IsAuthenticationRequired = true,
		});

		// Both a null body and a zero-length body come back as null, so callers need only a null
		// check.
		return file is { Length: > 0 } ? file : null;
	}
}
