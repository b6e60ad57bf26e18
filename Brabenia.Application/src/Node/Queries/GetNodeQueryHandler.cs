/*
 * Answers a MediatR query for a single node by its oid. A NodeHelper is built from the repository,
 * current user and database context for this one call, and it does all the loading and mapping.
 * Whatever it returns, including null, goes back to the caller unchanged.
 */
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.Node.Queries
{
    public class GetNodeQueryHandler : IRequestHandler<GetNodeQuery, MNodeDto>
    {
        private readonly INodeRepository _repository;
        private readonly ICurrentUser _currentUser;
        private readonly IBrabeniaDbContext _brabeniaDbContext;

        public GetNodeQueryHandler(INodeRepository repository, ICurrentUser currentUser, IBrabeniaDbContext brabeniaDbContext)
        {
            _repository = repository;
            _currentUser = currentUser;
            _brabeniaDbContext = brabeniaDbContext;
        }

        public async Task<MNodeDto> Handle(GetNodeQuery request, CancellationToken cancellationToken)
        {
            NodeHelper nodeHelper = new NodeHelper(_repository, _currentUser, _brabeniaDbContext);
            return await nodeHelper.GetNodeDtoByIdAsync(request.Oid);
        }
    }
}
