/*
 * Looks up a node by type and key with its attributes loaded and keeps it only if the current
 * user's access ids grant READ. The node is then mapped to an MNodeDto. Work-unit status is asked
 * of the repository separately and turned into the IsWorkUnit flag.
 */
using MediatR;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Security;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Nodes;
using System;

namespace Brabenia.Application.Node.Queries
{
    public class GetNodeByTypeAndKeyQueryHandler : IRequestHandler<GetNodeByTypeAndKeyQuery, MNodeDto>
    {
        private readonly INodeRepository _repository;
        private readonly ICurrentUser _currentUser;
        public GetNodeByTypeAndKeyQueryHandler(INodeRepository repository, ICurrentUser currentUser)
        {
            _repository = repository;
            _currentUser = currentUser;
        }
        public async Task<MNodeDto> Handle(GetNodeByTypeAndKeyQuery request, CancellationToken cancellationToken)
        {
            string type = request.type;
            string key = request.key;
            var node = await _repository.GetByTypeSmartAsync(type, key, includeAttributes: true);
            // The null-conditional skips the security check when the lookup found nothing. A node
            // that fails the READ check and comes back null is handled exactly like one that was
            // not found.
            node = node?.ApplySecurityIntersec(_currentUser.Acids, "READ");

            if (node == null)
            {
                // Callers get a default-constructed DTO rather than null here, so "not found" must
                // be recognised from its empty fields.
                return new MNodeDto();
            }

            // Attributes can be checked here because the lookup was made with includeAttributes:
            // true.
            bool hasAttributes = node.Attributes.Any();

            var isWorkUnit = GetWorkUnit(node.Oid);

            // Created and Modified keep only the date part of the UTC stamps. Author and editor
            // keys and names are set to empty strings; only their oids are filled.
            var item = new MNodeDto
            {
                Oid = node.Oid,
                Key = node.SmartKey,
                Name = node.Name,
                TypeKey = node.Type.Key,
                TypeName = node.Type.Name,
                Acid = node.Acid,
                Created = node.CreatedUtc.Date,
                Modified = node.ModifiedUtc.Date,
                AuthorOid = node.AuthorOid,
                AuthorKey = "",
                AuthorName = "",
                EditorOid = node.EditorOid,
                EditorKey = "",
                EditorName = "",
                ClassKey = node.Type.Class.Key,
                IsWorkUnit = isWorkUnit == 1,
                HasAttributes = hasAttributes
            };

            return item;
        }

        /// <summary>
        /// Blocks on the repository task through Result and returns only 1 or 0. Any exception,
        /// including one wrapped by the task, yields 0, so a failed check reads as not a work unit.
        /// </summary>
        private byte GetWorkUnit(int nodeOid)
        {
            try
            {
                var isWorkUnit = _repository.NodeIsWorkunit(nodeOid);
                return (byte)(isWorkUnit.Result ? 1 : 0);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
