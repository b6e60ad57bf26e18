/*
 * Answers the welcome pickup query by reading pickup items from the task repository and projecting
 * each into a WelcomePickupDto with a link into the tasks view. When the repository returns
 * nothing, the caller still gets a freshly created view model.
 */
using Brabenia.Application.Common.Behaviours;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Welcome;
using AutoMapper;
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Application.Welcome.Queries;

public class GetWelcomePickupItemsQueryHandler :
     IRequestHandler<GetWelcomePickupItemsQuery, WelcomePickupVm>
{
    private readonly ITaskYouLeftRepository _myPickupRepository;
    private readonly IMapper _mapper;

    public GetWelcomePickupItemsQueryHandler(ITaskYouLeftRepository myPickupRepository, IMapper mapper)
    {
        _myPickupRepository = myPickupRepository;
        _mapper = mapper;
    }

    public async Task<WelcomePickupVm> Handle(GetWelcomePickupItemsQuery request, CancellationToken cancellationToken)
    {
        var vm = new WelcomePickupVm();

        var myPickup = await _myPickupRepository.GetMyPickupTop10(cancellationToken);
        // A null result leaves HomePickupDtos untouched, so callers get the view model's default
        // instead of an exception.
        if(myPickup != null)
        {
            // The link is built from both ids, e.g. QueueOid 7 and Oid 42 give "mytasks/7/42".
            vm.HomePickupDtos = myPickup.Select(p => new WelcomePickupDto
            {
                QueueOid = p.QueueOid,
                Oid = p.Oid,
                Name = p.Name,
                TypeName = p.TypeName,
                ModifiedUtc = p.ModifiedUtc,
                ModifiedTimeZone = p.ModifiedTimeZone,
                UriPath = $"mytasks/{p.QueueOid}/{p.Oid}"
            }).ToList();
        }

        return vm;
    }
}
