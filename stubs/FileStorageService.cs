// Replacement: the outside file storage, kept here in a local folder (setting FileStorage:Path).
using Brabenia.Domain.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Brabenia.Stubs;

public class FileStorageService : IFileStorageService
{
    private readonly string _root;

    public FileStorageService(IConfiguration configuration)
    {
        _root = Path.GetFullPath(configuration["FileStorage:Path"] ?? "files");
    }

    public async Task UploadFileAsync(IFormFile file, string fviStorePath)
    {
        string path = FullPath(fviStorePath);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        await using var target = File.Create(path);
        await file.CopyToAsync(target);
    }

    public Task<Stream> DownloadFileAsync(string fileBlobName, CancellationToken cancellationToken = default)
    {
        string path = FullPath(fileBlobName);
        return Task.FromResult<Stream>(File.Exists(path) ? File.OpenRead(path) : null);
    }

    private string FullPath(string blobName) => Path.Combine(_root, blobName.Replace('\\', '/'));
}
