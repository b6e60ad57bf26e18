/*
 * Lists the children of a node for browsing and picks the source from the request type. The value
 * "help" returns help-portal nodes from GetHelpPortalNodes, and any other value returns nesting
 * children from GetNodeChildrenDetails. Both branches map into MNodeDto. The help branch fills
 * only the identity and type fields, while the other branch also fills access id, creation and
 * modification times, and author and editor details. The repository does every lookup, and this
 * handler only copies fields.
 */
using System;
using System.Collections.Generic;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using MediatR;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Nodes;
using Brabenia.WebUI.Shared.Views;
using AutoMapper;
using Brabenia.Domain.Common.Language;

namespace Brabenia.Application.Views.Queries;

public class GetNodeChildrenBrowseQueryHandler : IRequestHandler<GetNodeChildrenBrowseQuery, NodeChildrenBrowseVm>
{
    private readonly IBrabeniaDbContext _brabeniaDbContext;
    private readonly ICurrentUser _currentUser;
    private readonly INodeRepository _nodeRepository;
    private readonly IMapper _mapper;
    public GetNodeChildrenBrowseQueryHandler( IBrabeniaDbContext brabeniaDbContext,
    ICurrentUser currentUser, INodeRepository nodeRepository)
    {
        _brabeniaDbContext = brabeniaDbContext;
        _currentUser = currentUser;
        _nodeRepository = nodeRepository;
    }

    
    
    public async Task<NodeChildrenBrowseVm?> Handle(GetNodeChildrenBrowseQuery request, CancellationToken cancellationToken) => 
        await GetNodeChildren(request.oid, request.type);


    /// <summary>
    /// Although declared nullable, the method always returns a result, with an empty Children list
    /// when the repository finds nothing.
    /// </summary>
    private async Task<NodeChildrenBrowseVm?> GetNodeChildren(int oid, string type)
    {
        NodeChildrenBrowseVm result = new NodeChildrenBrowseVm();
        List<MvNestingsChild> nodeChildrean = new List<MvNestingsChild>();
        // The string comparison is ordinal and case-sensitive, so "Help" or "HELP" falls through
        // to the nesting-children branch.
        if (type.Equals("help"))
        {
            List<MvNodesAttribute> nodeHelps = await _nodeRepository.GetHelpPortalNodes(oid);
            foreach (MvNodesAttribute nodeChild in nodeHelps)
            {

                // For help nodes the DTO uses the node's own Oid and names. Acid, dates and author
                // and editor fields keep their defaults.
                result.Children.Add(new MNodeDto()
                {
                    Oid = nodeChild.Oid,
                    Key = nodeChild.Key,
                    Name = nodeChild.Name,
                    TypeKey = nodeChild.TypeKey,
                    TypeName = nodeChild.TypeName,
                    ClassKey = nodeChild.ClassKey,
                });

            }

        }
        else
        {
            // The initial empty list is replaced by the repository result and serves only as a
            // placeholder until this assignment.
            nodeChildrean = await _nodeRepository.GetNodeChildrenDetails(oid);
            foreach (MvNestingsChild nodeChild in nodeChildrean)
            {

                // The Child-prefixed columns of each nesting row are copied, so each DTO describes
                // the child node, not the parent oid passed in.
                result.Children.Add(new MNodeDto()
                {
                    Oid = nodeChild.ChildOid,
                    Key = nodeChild.ChildKey,
                    Name = nodeChild.ChildName,
                    TypeKey = nodeChild.ChildTypeKey,
                    TypeName = nodeChild.ChildTypeName,
                    ClassKey = nodeChild.ChildClassKey,
                    Acid = nodeChild.ChildAcOid,
                    Created = nodeChild.ChildCreationInfoCreated,
                    Modified = nodeChild.ChildCreationInfoModified,
                    AuthorOid = nodeChild.ChildCreationInfoAuthorOid,
                    AuthorKey = nodeChild.ChildCreationInfoAuthorKey,
                    AuthorName = nodeChild.ChildCreationInfoAuthorName,
                    EditorOid = nodeChild.ChildCreationInfoEditorOid,
                    EditorKey = nodeChild.ChildCreationInfoEditorKey,
                    EditorName = nodeChild.ChildCreationInfoEditorName,
                });
            }
        }
        return result;
    }


    
    }
