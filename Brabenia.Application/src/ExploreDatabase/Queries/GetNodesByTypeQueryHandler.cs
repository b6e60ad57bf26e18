/*
 * Answers a query for a page of node summaries, either the children of one node or all active
 * nodes of one type key. Handle picks the time zone, builds a query restricted to nodes readable
 * by the caller, and orders it by name. GetNodesData then loads every matching row into memory and
 * turns each into an MNodeDto. It filters by the search token, re-sorts and pages there. The total
 * count it reports is taken after the search but before paging.
 */
using MediatR;
using Brabenia.Application.Common.Security;
using Brabenia.Application.Common.Services.Data;
using AutoMapper;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.ExploreDatabase;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.ExploreDatabase.Queries;

public class GetNodesByTypeQueryHandler : IRequestHandler<GetNodesByTypeQuery, NodesVM>
{
    private readonly IBrabeniaDbContext _context;
    private readonly IMapper _mapper;
    private readonly IFeatureRepository _featureRepository;
    /// <summary>
    /// Static, so every handler instance shares it; Handle writes it and GetNodesData reads it, so
    /// Handle must run first.
    /// </summary>
    private static string _utc { get; set; }

    public GetNodesByTypeQueryHandler(IBrabeniaDbContext context, IMapper mapper, IFeatureRepository featureRepository)
    {
        _context = context;
        _mapper = mapper;
        _featureRepository = featureRepository;
    }

    public async Task<NodesVM> Handle(GetNodesByTypeQuery request, CancellationToken cancellationToken)
    {
        // Uses the TIME_ZONE_INFO attribute of the system root and falls back to "UTC" when that
        // attribute is null.
        _utc = _featureRepository.SystemRoot.GetAttributeValue("TIME_ZONE_INFO") ?? "UTC";
        IQueryable<MvNode> partial;
        // Children mode covers active nestings under criteria.Oid, skipping FOLDER and DATABASE
        // classes and RECYCLE_BIN types, joined to nodes the caller may READ.
        if (request.criteria.ShowChildren)
        {
            IOrderedQueryable<MvNestingsChild> nesPartial = _context.MvNestingsChildren
                .Where(n => n.ParentOid == request.criteria.Oid && n.NesActive == 1 &&
                            n.ChildClassKey != "FOLDER" &&
                            n.ChildClassKey != "DATABASE" && n.ChildTypeKey != "RECYCLE_BIN")
                .OrderBy(n => n.NedSequence)
                .ThenBy(n => n.ChildName);
            partial = nesPartial.Join(_context.MvNodes.ApplySecurityIntersec(_context, "READ"), nes => nes.ChildOid,n => n.Oid, (nes, n) => n);
        }
        else
        {
            // Type mode takes fully active nodes whose TypeKey equals request.Tk, again limited to
            // READ access.
            partial =
                _context.MvNodes.ApplySecurityIntersec(_context, "READ").Where(n =>n.ActiveFull == 1 && n.TypeKey == request.Tk) ;
        }

        partial = partial.OrderBy(n => n.Name);
        // GetNodesData runs synchronously; Task.FromResult only wraps its result for the async
        // signature.
        return await Task.FromResult(GetNodesData(partial, request.criteria));
    }

    private static NodesVM GetNodesData(IQueryable<MvNode> partial, NodesCriteriaDto? criteria)
    {

        List<MNodeDto> types = new List<MNodeDto>();
        
        // Enumerating executes the query and materializes every row, so all searching, sorting and
        // paging below happens in memory.
        foreach (MvNode node in partial)
        {
            MNodeDto nodeDto = new MNodeDto
            {
                Oid = node.Oid,
                Key = node.Key,
                Name = node.Name,
                Modified = node.Modified,
                ModifiedTimeZone = MMTimeZone.GetTimeZone(node.Modified, _utc),
                TypeName = node.TypeName
            };
            types.Add(nodeDto);
        }
        
        int totalItems = types.Count;
        if (criteria != null)
        {
            // Name and type name match case-insensitively; the yyyy-MM-dd date text and the Oid
            // digits match as given, so a token of "12" also matches Oid 3120.
            if (criteria.SearchToken.Trim() != "")
            {
                types = types.Where(t =>
                     t.Name.ToLower().Contains(criteria.SearchToken.ToLower()) ||
                    t.TypeName.ToLower().Contains(criteria.SearchToken.ToLower()) ||
                    t.Modified.ToString("yyyy-MM-dd").Contains(criteria.SearchToken) ||
                    t.Oid.ToString().Contains(criteria.SearchToken)
                   ).ToList();
                totalItems = types.Count;
            }

            // A null or unrecognised column leaves the name order applied in Handle.
            switch (criteria.OrderBy.Column?.ToUpper())
            {
                case "NAME":
                    if (criteria.OrderBy.Direction.ToUpper() == "ASC") 
                        types = types.OrderBy(o => o.Name).ToList();
                    else types = types.OrderByDescending(o => o.Name).ToList();
                    break;
                case "LASTUPDATE":
                    // For LASTUPDATE, "ASC" yields newest first and any other direction yields
                    // oldest first.
                    if (criteria.OrderBy.Direction.ToUpper() == "ASC") 
                        types = types.OrderByDescending(o => o.Modified).ToList();
                    else types = types.OrderBy(o => o.Modified).ToList();
                    break;
            }

            // Page sizes below 6 are raised to 6 on the caller's criteria object; for Page 3 and
            // PageSize 4, the size becomes 6, so 12 items are skipped and 6 taken.
            if (criteria.PageSize < 6) criteria.PageSize = 6;
            types = types.Skip((criteria.Page -1 ) * criteria.PageSize).Take(criteria.PageSize).ToList();
        }

        // With null criteria, every loaded node is returned unfiltered and unpaged.
        NodesVM typeVM = new NodesVM { TotalItems = totalItems, Types = types};

        return typeVM;
    }
}
