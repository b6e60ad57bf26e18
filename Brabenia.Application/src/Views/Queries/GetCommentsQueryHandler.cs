/*
 * Loads the comment nodes of one context through the comments repository and flattens each one
 * into a NodeVM with its name, creation time and attribute list. Handle passes the context oid to
 * GetCommentsQuery, which awaits the repository once. It then maps every node's attributes, using
 * their definitions, into AttributeDto entries tagged with that node's oid. Nodes and attributes
 * keep the order the repository returns.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Common.Models;
using Brabenia.WebUI.Shared.Views;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Application.Views.Queries
{
    /// <summary>
    /// Query handler for retrieving the comments of a context together with their attributes.
    /// </summary>
    public class GetCommentsQueryHandler : IRequestHandler<GetCommentsQuery, NodesAttributesVm?>
    {
        private readonly IBrabeniaDbContext _brabeniaDbContext;
        private readonly ICurrentUser _currentUser;
        private readonly IMapper _mapper;
        private readonly IUserPublicRepository _userPublicRepository;
        private readonly ICommentsRepository _commentsRepository;

        public GetCommentsQueryHandler(IBrabeniaDbContext brabeniaDbContext, ICurrentUser currentUser, IMapper mapper, IUserPublicRepository userPublicRepository, ICommentsRepository commentsRepository)
        {
            _brabeniaDbContext = brabeniaDbContext;
            _currentUser = currentUser;
            _mapper = mapper;
            _userPublicRepository = userPublicRepository;
            _commentsRepository = commentsRepository;
        }

        public Task<NodesAttributesVm?> Handle(GetCommentsQuery request, CancellationToken cancellationToken)
        {
            return this.GetCommentsQuery(request.contextoid);
        }

        private async Task<NodesAttributesVm?> GetCommentsQuery(int contextoid)
        {
            NodeListVm result = new NodeListVm();

            // The NodeListVm only holds the repository's nodes for the loop below; it is not
            // returned.
            result.NodeList = await _commentsRepository.GetCommentsAsync(contextoid);

            NodesAttributesVm nodesAttributesVm = new NodesAttributesVm();

            foreach (MNode item in result.NodeList)
            {
                NodeVM node = new NodeVM();
                node.Name = item.Name;
                // CreatedUtc is turned into text with its parameterless ToString, so no explicit
                // format is applied.
                node.Created = item.CreatedUtc.ToString();
                foreach (var a in item.Attributes)
                {
                    // AttributeDefinition is dereferenced without a null check, so the repository
                    // has to load it for every attribute.
                    node.Attributes.Add(new Brabenia.WebUI.Shared.Common.AttributeDto
                    {
                        Name = a.AttributeDefinition.Name,
                        NodeOid = item.Oid,
                        Key = a.AttributeDefinition.Key,
                        Value = a.Value is not null ? a.Value : a.TxtValue,
                        DataType = a.AttributeDefinition.DataTypeKey,
                        Sequence = a.AttributeDefinition.Sequence
                    });
                }

                nodesAttributesVm.Nodes.Add(node);
            }

            return nodesAttributesVm;
        }
    }
}
