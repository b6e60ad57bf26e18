/*
 * Uploads an ASP.NET Core form file to a store path, and downloads a stored file as a stream by
 * blob name.
 */
using Microsoft.AspNetCore.Http;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface IFileStorageService
{
    Task UploadFileAsync(IFormFile file, string fviStorePath);
    Task<Stream> DownloadFileAsync(string fileBlobName, CancellationToken cancellationToken = default);
}
