/*
 * Reads the active attribute values of one node from the MvAttributesDefinitionsValues set and
 * returns them as AttributeDto entries in sequence order. The query runs synchronously, and Handle
 * wraps its result in a completed task.
 */
using System;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using MediatR;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Views;
using AutoMapper;
using Brabenia.Domain.Entities;

namespace Brabenia.Application.Views.Queries;

public class GetNodeAttributesQueryHandler : IRequestHandler<GetNodeAttributesQuery, NodeAttributesVm>
{
    private readonly IBrabeniaDbContext _brabeniaDbContext;
    private readonly ICurrentUser _currentUser;
    private readonly IMapper _mapper;
    public GetNodeAttributesQueryHandler( IBrabeniaDbContext brabeniaDbContext,
    ICurrentUser currentUser, IMapper mapper)
    {
        _brabeniaDbContext = brabeniaDbContext;
        _currentUser = currentUser;
        _mapper = mapper;
    }

    public async Task<NodeAttributesVm?> Handle(GetNodeAttributesQuery request, CancellationToken cancellationToken)=> 
    await Task.FromResult(GetNodeAttributes(request.oid));


private NodeAttributesVm GetNodeAttributes(int oid)
{
    NodeAttributesVm result = new NodeAttributesVm();
    // Keeps rows of the given node whose ActiveFull equals 1 and whose Key is not "KEYWORDS".
    // Ordering by AdSequence fixes the order of the resulting DTO list.
    var attributes = _brabeniaDbContext.MvAttributesDefinitionsValues
        .Where(n => n.NodeOid == oid && n.ActiveFull == 1 && n.Key != "KEYWORDS")
        .OrderBy(n => n.AdSequence).ToList();
    int attributeOid;
    foreach (var attribute in attributes)
    {
        // ValueOid is formatted as text and parsed back; when it is null or not an integer,
        // TryParse fails and Oid becomes 0.
        attributeOid = 0; int.TryParse($"{attribute.ValueOid}", out attributeOid);
        result.Attributes.Add(
            new AttributeDto()
            {
                Oid = attributeOid,
                Key = attribute.Key,
                DataType = attribute.DataType,
                Name = attribute.Name,
                Alias = attribute.TadDisplayName,
                Value = attribute.ValueContent,
                NodeOid = attribute.NodeOid,
            });
    }

    return result;
}
}
