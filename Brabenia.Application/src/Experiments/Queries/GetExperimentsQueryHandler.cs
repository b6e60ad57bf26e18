/*
 * Answers the experiments query with the method shortcuts the current user may see. It loads
 * methods filtered by "HOME", "SHORTCUTS" and "/SYSTEM_ROOT", passes them through the user's
 * access-control intersection, and projects each remaining method into a MethodDto. The uri,
 * description and group values are read from each method's parameters rather than from its own
 * properties.
 */
using MediatR;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Experiments;
using Brabenia.WebUI.Shared.Home;

namespace Brabenia.Application.Experiments.Queries;

internal class GetExperimentsQueryHandler: IRequestHandler<GetExperimentsQuery, ExperimentsVm>
{
    private readonly IMethodRepository _repository;
    private readonly ICurrentUser _currentUser;

    public GetExperimentsQueryHandler(IMethodRepository repository, ICurrentUser currentUser)
    {
        _repository = repository;
        _currentUser = currentUser;
    }

    public async Task<ExperimentsVm> Handle(GetExperimentsQuery request, CancellationToken cancellationToken)
    {
        // Switched on before the fetch so that the repository's security handling applies to it;
        // the flag is left set on the injected repository afterwards.
        _repository.UseSecurity = true;
       var methods = await  _repository.GetItemsFilteredAsync("HOME", "SHORTCUTS", "/SYSTEM_ROOT");
       var methodsSecured = _currentUser.IntersecAcidSecurity(methods);
       var experiment = new ExperimentsVm();
       experiment.Methods = methodsSecured.Select(m => new MethodDto()
       {
           Acid = m.Acid, ContextKey = m.ContextKey, DisplayKey = m.DisplayKey,
           SectionKey = m.SectionKey, Name = m.Name, Oid = m.Oid, ProcedureKey = m.ProcedureKey,
           RegionKey = m.RegionKey, Sequence = m.Sequence, 
           UriAction = m.GetParameterValue<string>("uri"),
           Description = m.GetParameterValue<string>("description"),
           Group = m.GetParameterValue<string>("group")
       }).ToList();
       return experiment;
    }
}
