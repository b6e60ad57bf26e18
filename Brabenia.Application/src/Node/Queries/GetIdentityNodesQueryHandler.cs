/*
 * Turns a compound identity string such as "12_34" into the DTOs of the nodes it names, for a
 * MediatR query. The string is split on underscores and each kept part is parsed as an integer.
 * Each id is then looked up through one NodeHelper, in order, and ids whose lookup returns null
 * are dropped.
 */
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Nodes;
using System.Collections.Generic;

namespace Brabenia.Application.Node.Queries
{
    public class GetIdentityNodesQueryHandler : IRequestHandler<GetIdentityNodesQuery, List<MNodeDto>>
    {
        private readonly INodeRepository _repository;
        private readonly ICurrentUser _currentUser;
        private readonly IBrabeniaDbContext _brabeniaDbContext;
        private string _tziId;
        public GetIdentityNodesQueryHandler(INodeRepository repository, ICurrentUser currentUser, IBrabeniaDbContext brabeniaDbContext)
        {
            _repository = repository;
            _currentUser = currentUser;
            _brabeniaDbContext = brabeniaDbContext;
        }

        public async Task<List<MNodeDto>> Handle(GetIdentityNodesQuery request, CancellationToken cancellationToken)
        {

            // A null Identity becomes empty through OrEmpty, and parts rejected by IsUseful are
            // skipped. int.Parse throws on any kept part that is not an integer, for example the
            // "ab" in "12_ab".
            var identityParts = request.Identity.OrEmpty().Split('_').Where(e => e.IsUseful()).Select(i => int.Parse(i)).ToList();
            // Only two or more ids produce a list: "12_34" gives up to two DTOs, while "12" or an
            // empty string returns null.
            if (identityParts.Count > 1)
            {
                var result = new List<MNodeDto>();
                var nodeHelper = new NodeHelper(_repository, _currentUser, _brabeniaDbContext);
                foreach (var oid in identityParts)
                {
                    var node = await nodeHelper.GetNodeDtoByIdAsync(oid);
                    if (node != null)
                    {
                        result.Add(node);
                    }
                }
                return result;
            }
            else
            {
                return null;
            }
        }
    }
}
