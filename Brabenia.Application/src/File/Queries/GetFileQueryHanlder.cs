/*
 * Returns a stored file as a stream: it loads the node with its attributes, reads the named
 * attribute's file-list text, picks the entry at the requested index and downloads the blob named
 * by that entry's store path and store name. A missing node, or attribute text that fails
 * IsUseful, returns null instead of a stream.
 */
using MediatR;
using Brabenia.Domain.Common;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Services;
using Brabenia.Domain.Common.Extensions;

namespace Brabenia.Application.File.Queries
{
    public class GetFileQueryHanlder : IRequestHandler<GetFileQuery, Stream>
    {        
        private readonly IFileStorageService _fileStorageService;
        private readonly INodeRepository _nodeRepository;

        public GetFileQueryHanlder(IFileStorageService fileStorageService,
            INodeRepository nodeRepository)
        {
            _fileStorageService = fileStorageService;
            _nodeRepository = nodeRepository;
        }

        public async Task<Stream> Handle(GetFileQuery request, CancellationToken cancellationToken = default)
        {
            var node = await _nodeRepository.GetNodeByIdAsync(request.controlNodeOid, includeAttributes: true);
            
            if (node != null)
            {
                // The explicit null default means an absent attribute reaches the IsUseful check
                // as null.
                string? filexml = node.GetAttributeValue<string?>(request.attrKey, null);
                
                if (filexml.IsUseful())
                {
                    var fm = FileValueManager.GetItem(filexml);

                    var fi = fm[request.index];

                    // Path.Combine adds a separator only when needed, so "docs" and "a.pdf" become
                    // "docs/a.pdf" on Unix.
                    string fileBlobName = Path.Combine(fi.StorePath, fi.StoreName);

                    return await _fileStorageService.DownloadFileAsync(fileBlobName, cancellationToken);
                }
            }

            return null;
        }
    }
}
