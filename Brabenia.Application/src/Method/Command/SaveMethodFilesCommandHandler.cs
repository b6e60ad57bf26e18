using Brabenia.Domain.Services;
using MediatR;

namespace Brabenia.Application.Method.Command;

public class SaveMethodFilesCommandHandler : IRequestHandler<SaveMethodFilesCommand, string>
{
    private readonly IFileStorageService _fileStorageService;

    public SaveMethodFilesCommandHandler(IFileStorageService fileStorageService)
    {
        _fileStorageService = fileStorageService;
    }

    /// <summary>
    /// Stores the uploaded file under its store name (store path and store name combined) and
    /// answers that name.
    /// </summary>
    public async Task<string> Handle(SaveMethodFilesCommand request, CancellationToken cancellationToken)
    {
        await _fileStorageService.UploadFileAsync(request.File, request.FviStoreFullName);

        return request.FviStoreFullName;
    }
}
