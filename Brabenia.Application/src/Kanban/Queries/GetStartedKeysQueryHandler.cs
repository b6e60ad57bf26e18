/*
 * Lists the keys of the methods recorded as executed under a given node. It reads the
 * "/EXECUTED_METHODS/EXECUTED_METHOD" path values for the request's oid and joins each target oid
 * to MvNodes to fetch that node's Key. The keys are gathered into a StartedMethodsVm, and Handle
 * does this synchronously and hands back a completed task.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.WebUI.Shared.Kanban;


namespace Brabenia.Application.Kanban.Queries;

public class GetStartedKeysQueryHandler : IRequestHandler<GetStartedKeysQuery, StartedMethodsVm>
{
    private readonly IBrabeniaDbContext _brabeniaDbContext;
    private readonly ICurrentUser _currentUser;
    private readonly IMapper _mapper;

    public GetStartedKeysQueryHandler(IBrabeniaDbContext brabeniaDbContext, ICurrentUser currentUser, IMapper mapper)
    {
       
        _brabeniaDbContext = brabeniaDbContext;
        _currentUser = currentUser;
        _mapper = mapper;
    }

    public async Task<StartedMethodsVm> Handle(GetStartedKeysQuery request, CancellationToken cancellationToken)
    {
        return await Task.FromResult(GetStartedKeys(request.oid));
    }

    private StartedMethodsVm GetStartedKeys(int oid)
    {
        var startedMethodsVm = new StartedMethodsVm();
        var xvalues = _brabeniaDbContext.mf_XPathNodesAny(oid, "/EXECUTED_METHODS/EXECUTED_METHOD","T","D", true);
    
        var xvaluesData = from xp in xvalues

                          join node in _brabeniaDbContext.MvNodes on xp.TargetOid equals node.Oid

                          select new {
                              Oid = xp.TargetOid, 
                              Key = node.Key
                          }; 

        // StartedMethods is only assigned when the join yields at least one row, so with no rows
        // it stays at the view model's own default rather than becoming an empty list. Keys are
        // added in join order and repeats are kept.
        if (xvaluesData != null && xvaluesData.Count() > 0)
        {
            startedMethodsVm.StartedMethods = new List<string>();
            foreach (var item in xvaluesData)
            {
                startedMethodsVm.StartedMethods.Add(item.Key);
            }
        }

        return startedMethodsVm;

    }

}
