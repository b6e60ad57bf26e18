/*
 * Answers the report-type request with a fixed list of three filter options built in memory;
 * nothing is read from the database context, the current user or the request.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.WebUI.Shared.Dashboard;
using Brabenia.WebUI.Shared.Common;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Brabenia.Domain.Entities;

namespace Brabenia.Application.Dashboard.Queries;

public class GetTypeReportQueryHandler : IRequestHandler<GetTypeReportQuery, DashboardsReportsVM>
{
    private readonly IBrabeniaDbContext _brabeniaDbContext;
    private readonly ICurrentUser _currentUser;
    private readonly IMapper _mapper;

    public GetTypeReportQueryHandler(IBrabeniaDbContext brabeniaDbContext, ICurrentUser currentUser, IMapper mapper)
    {
        _brabeniaDbContext = brabeniaDbContext;
        _currentUser = currentUser;
        _mapper = mapper;
    }
    public async Task<DashboardsReportsVM> Handle(GetTypeReportQuery request, CancellationToken cancellationToken)
    {
        // Wraps the synchronously built list in a completed task.
        return await Task.FromResult(GetDummyTypesReports());
    }
    private DashboardsReportsVM GetDummyTypesReports()
    {
        var typeReports = new DashboardsReportsVM();
        // Lowercased, these titles are 'all items', 'dashboard' and 'report', the same strings the
        // dashboard list handler compares FilterBy against.
        typeReports.TypeReportDtos = new List<TypeReportDto>()
        {
            new TypeReportDto{ Key = "-1", Title = "All Items"},
            new TypeReportDto{ Key = "0", Title = "Dashboard"},
            new TypeReportDto{ Key = "1", Title = "Report"},
        };
        return typeReports;
    }
}
