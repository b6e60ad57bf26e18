/*
 * Loads a node with its attributes, reads one attribute as text, parses it into a file list and
 * returns the file entry at the requested position. An unknown node yields null rather than an
 * error.
 */
using MediatR;
using Brabenia.Domain.Common;
using Brabenia.Domain.Repositories;

namespace Brabenia.Application.File.Queries
{
    public class GetFileDataQueryHandler : IRequestHandler<GetFileDataQuery, FileValueInfo?>
    {
        private readonly INodeRepository _nodeRepository;

        public GetFileDataQueryHandler(INodeRepository nodeRepository)
        {
            _nodeRepository = nodeRepository;
        }

        public async Task<FileValueInfo?> Handle(GetFileDataQuery request, CancellationToken cancellationToken)
        {
            var node = await _nodeRepository.GetNodeByIdAsync(request.controlNodeOid, includeAttributes: true);

            if(node != null)
            {
                string? atrrValue = node.GetAttributeValue<string?>(request.attrKey);

                FileValueManager fvm = FileValueManager.GetItem(atrrValue);

                // ElementAt is zero-based and throws when the index is negative or past the last
                // file, so index 2 needs at least three files.
                return fvm.Files.ElementAt(request.index);
            }

            return null;
            
        }
    }
}
