/*
 * Contract for fetching a stored file's bytes by blob name, storage entity and container.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.BlobStorage;

public interface IBlobStorageService
{
	Task<byte[]> GetFileByBlobName(string blobName, string storageEntity, string containerName);
}
