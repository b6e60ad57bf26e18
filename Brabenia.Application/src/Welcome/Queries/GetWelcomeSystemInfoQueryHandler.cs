/*
 * Answers the welcome system information query with a fixed title and subtitle built in memory, so
 * the response is the same for every caller.
 */
using Brabenia.Application.Common.Behaviours;
using Brabenia.Application.Common.Exceptions;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.Welcome;
using AutoMapper;
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Application.Welcome.Queries;

public class GetWelcomeSystemInfoQueryHandler :
     IRequestHandler<GetWelcomeSystemInfoQuery, WelcomeSystemInfoVM>
{
    private readonly IApplicationDbContext _context;
    private readonly IMapper _mapper;

    public GetWelcomeSystemInfoQueryHandler(IApplicationDbContext context, IMapper mapper)
    {
        _context = context;
        _mapper = mapper;
    }

    public async Task<WelcomeSystemInfoVM> Handle(GetWelcomeSystemInfoQuery request, CancellationToken cancellationToken)
    {
        var homeWelcomeVm = new WelcomeSystemInfoVM
        {
            WelcomeInfo = GetDummyData(),
        };

        // Task.FromResult wraps the already built view model, so the await completes at once while
        // the method keeps the asynchronous signature MediatR expects.
        return await Task.FromResult(homeWelcomeVm);
    }

    /// <summary>
    /// Returns a new instance on each call, so a caller that changes it does not affect later
    /// responses.
    /// </summary>
    private static WelcomeInfoDto GetDummyData()
    {
        return new WelcomeInfoDto
        {
            Title = "Welcome to Crestvale Rules Portal, CvPortal.",
            SubTitle = "CvPortal is a online platform that allows you consult and manage Crestvale´s regulatory instruments and complete Regulatory Impact Analyses."
        };
    }
}
