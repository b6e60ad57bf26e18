/*
 * MediatR query handlers that serve dashboard and report entries to the UI. The list handler loads
 * security-filtered methods from the repository, narrows them by a name search and a type filter,
 * maps each to a DashboardDto whose description comes from the method's display XML, and returns
 * one page. The by-key handler looks the key up as a method first and falls back to a view. The
 * last two handlers pass their requests straight to the embedded-report and token services.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Dashboard;
using Brabenia.WebUI.Shared.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Services;
using Brabenia.Domain.Common.PBI;

namespace Brabenia.Application.Dashboard.Queries;

public class GetDashboardsQueryHandler : IRequestHandler<GetDashboardsQuery, DashboardVM>
{
    private readonly IMethodRepository _repository;
    private readonly ICurrentUser _currentUser;
    private readonly IMapper _mapper;
    /// <summary>
    /// Filter value, compared case-insensitively, that turns off the type filter; any other
    /// non-empty FilterBy must equal a type string from GetType.
    /// </summary>
    private const string _coFilterAllItems = "all items";

    public GetDashboardsQueryHandler(IMethodRepository methodRepository, ICurrentUser currentUser, IMapper mapper)
    {
        _repository = methodRepository;
        _currentUser = currentUser;
        _mapper = mapper;
    }

    public async Task<DashboardVM> Handle(GetDashboardsQuery request, CancellationToken cancellationToken)
    {
        var result = await Task.FromResult(LoadDashboardsAsync(request.criteria));
        var dashboards = result.Result;
        return dashboards;
    }

    private async Task<DashboardVM> LoadDashboardsAsync(NodesCriteriaDto criteria)
    {
        DashboardVM DashboardVM = new DashboardVM();
        // Set before the fetch so the repository applies its security setting to
        // GetItemsFilteredAsync; the flag is not reset afterwards.
        _repository.UseSecurity = true;
        var dMethods = await _repository.GetItemsFilteredAsync("DASHBOARDS", "REPORTS", "/SYSTEM_ROOT", true);
        if (!string.IsNullOrEmpty(criteria.SearchToken))
        {
            string token = criteria.SearchToken;
            // Case-insensitive substring match on the method name under the current culture; a
            // null or empty token skips the search.
            dMethods = dMethods.Where(m => m.Name.Contains(token, System.StringComparison.CurrentCultureIgnoreCase) == true).ToList();
        }
        if (!string.IsNullOrEmpty(criteria.FilterBy))
        {
            if (!criteria.FilterBy.Equals(_coFilterAllItems, System.StringComparison.InvariantCultureIgnoreCase))
            {
                // Each method's display class maps to 'dashboard' or 'report' and must equal the
                // lowercased filter, so FilterBy 'Report' keeps REPORT methods; class keys other
                // than URL and REPORT map to an empty string and match no filter.
                dMethods = dMethods.Where(f => GetType(f.Display.DisplayClassKey) == criteria.FilterBy.ToLower() == true).ToList();
            }
        }
        DashboardVM.Dashboards = new List<DashboardDto>();
        // Counted after search and type filtering but before paging, so it is the size of the
        // whole result set rather than of the returned page.
        DashboardVM.TotalItems = dMethods.Count;
        var dashboardMethods = dMethods.OrderBy(o => o.Sequence).ToList();
        foreach (var method in dashboardMethods)
        {
            string xml = method.Display.XmlConfig;
            IDisplayInfoManager manager = DisplayInfoManager.LoadXml(xml);
            string description = manager.GetParameterValue<string>("description", null);
            DashboardVM.Dashboards.Add(new DashboardDto
            {
                Name = method.Name,
                Oid = method.Oid,
                Description = description,
                Url = GetUrl(manager, method),
                Type = GetType(method.Display.DisplayClassKey),
                Key = method?.Display?.Key
            });
        }
        // The minimum page size of 6 is written back onto the criteria object itself.
        if (criteria.PageSize < 6)
        {
            criteria.PageSize = 6;
        }
        // Pages are 1-based: with 14 items, Page 3 and PageSize 4 (raised to 6) give
        // Skip(12).Take(6), which returns the last 2 items.
        DashboardVM.Dashboards = DashboardVM.Dashboards
                                            .Skip((criteria.Page - 1) * criteria.PageSize)
                                            .Take(criteria.PageSize)
                                            .ToList();
        // The number of entries on this page, which is 2 in the example above.
        DashboardVM.TotalPage = DashboardVM.Dashboards.Count;
        return DashboardVM;
    }

    /// <summary>
    /// Returns the client route segment for the entry's kind rather than an address from the
    /// display XML; the manager argument is not read.
    /// </summary>
    private string GetUrl(IDisplayInfoManager manager, MMethod method)
    {
        switch (method.Display.DisplayClassKey)
        {
            case "URL":
                return "dashboards";
            case "REPORT":
                return "reports";
            default:
                return "";
        }
    }

    /// <summary>
    /// Maps the display class to the lowercase type name used both in the DTO and by the type
    /// filter.
    /// </summary>
    private string GetType(string displayClassKey)
    {
        switch (displayClassKey)
        {
            case "URL":
                return "dashboard";
            case "REPORT":
                return "report";
            default:
                return "";
        }
    }
}

public class GetDashboardByKey : IRequestHandler<GetDashboardByKeyQuery, DashboardDto>
{
    private readonly IMethodRepository _repository;
    private readonly ICurrentUser _currentUser;
    private readonly IMapper _mapper;
    private readonly IViewRepository _viewRepository;

    public GetDashboardByKey(IMethodRepository methodRepository, ICurrentUser currentUser, IMapper mapper, IViewRepository viewRepository)
    {
        _repository = methodRepository;
        _currentUser = currentUser;
        _mapper = mapper;
        _viewRepository = viewRepository;
    }
    /// <summary>
    /// Method keys take precedence. The view repository is queried only when no method matches, and
    /// null is returned if neither has the key. Security is switched on only for the method
    /// repository.
    /// </summary>
    public async Task<DashboardDto> Handle(GetDashboardByKeyQuery request, CancellationToken cancellationToken)
    {
        _repository.UseSecurity = true;
        DashboardDto? dashboard = null;
        var method = await _repository.GetItemAsync(request.key);
        if (method != null)
        {
            dashboard = GetMethodInfo(method);
        }
        else
        {
            var view = await _viewRepository.GetItemAsync(request.key);
            if (view != null)
            {
                dashboard = GetViewInfo(view);
            }
        }
        return dashboard;
    }
    /// <summary>
    /// A view has no separate address, so its display key fills both Url and Key; no report id,
    /// table, column or filter-pane flag is set.
    /// </summary>
    private DashboardDto GetViewInfo(MView view)
    {
        string? xml = view?.Display.XmlConfig;
        IDisplayInfoManager manager = DisplayInfoManager.LoadXml(xml);
        string description = manager.GetParameterValue<string>("description", null);
        var dashboard = new DashboardDto
        {
            Name = view.Display.Name,
            Oid = view.Oid,
            Description = description,
            Url = view?.Display?.Key,
            Type = GetType(view.Display.DisplayClassKey),
            Key = view?.Display?.Key,
        };
        return dashboard;

    }

    /// <summary>
    /// Builds the full DTO for a method: the report id, table, column and filter-pane flag come
    /// from parameters in its display XML, and filterPaneEnabled is false when absent.
    /// </summary>
    private DashboardDto GetMethodInfo(MMethod method)
    {
        string? xml = method?.Display.XmlConfig;
        IDisplayInfoManager manager = DisplayInfoManager.LoadXml(xml);
        string description = manager.GetParameterValue<string>("description", null);
        string url = GetURL(manager, method);

        var dashboard = new DashboardDto
        {
            Name = method.Display.Name,
            Oid = method.Oid,
            Description = description,
            Url = url,
            Type = GetType(method.Display.DisplayClassKey),
            Key = method?.Display?.Key,
            ReportId = GetReportId(manager, method),
            Table = manager.GetParameterValue<string>("table", null),
            Column = manager.GetParameterValue<string>("column", null),
            FilterPaneEnabled = manager.GetParameterValue<bool>("filterPaneEnabled", false)
        };
        return dashboard;
    }

    /// <summary>
    /// Unlike the list handler, this returns the actual target: the 'url' parameter for URL
    /// entries, the display key for REPORT entries, and an empty string otherwise.
    /// </summary>
    private string GetURL(IDisplayInfoManager manager, MMethod method)
    {
        switch (method.Display.DisplayClassKey)
        {
            case "URL":
                return manager.GetParameterValue<string>("url", null);
            case "REPORT":
                return method?.Display?.Key;
            default:
                return "";
        }
    }
    /// <summary>
    /// Only URL entries carry a report id, read from the 'reportid' parameter; all other kinds get
    /// an empty string.
    /// </summary>
    private string GetReportId(IDisplayInfoManager manager, MMethod method)
    {
        switch (method.Display.DisplayClassKey)
        {
            case "URL":
                return manager.GetParameterValue<string>("reportid", null);
            default:
                return "";
        }
    }

    private string GetType(string displayClassKey)
    {
        switch (displayClassKey)
        {
            case "URL":
                return "dashboard";
            case "REPORT":
                return "report";
            default:
                return "";
        }
    }
}

public class GetEmbeddedVMQueryHandler : IRequestHandler<GetEmbeddedVMQuery, EmbeddedReportViewModel>
{
    private readonly IEmbededReportVMService _embededReportVMService;

    public GetEmbeddedVMQueryHandler(IEmbededReportVMService embededReportVMService)
    {
        _embededReportVMService = embededReportVMService;
    }

    /// <summary>
    /// Passes the report id from the query to the embedded-report service and returns its view
    /// model unchanged.
    /// </summary>
    public async Task<EmbeddedReportViewModel> Handle(GetEmbeddedVMQuery request, CancellationToken cancellationToken = default)
    {
        return await _embededReportVMService.GetEmbeddedReportViewModel(request.reportId);
    }
}

public class GetPowerBITokenQueryHandler : IRequestHandler<GetPowerBITokenQuery, TokenPowerBIDto>
{
    private readonly IPBITokenService _tokenPBIService;

    public GetPowerBITokenQueryHandler(IPBITokenService pBITokenService)
    {
        _tokenPBIService = pBITokenService;
    }

    /// <summary>
    /// Nothing in the request is read; the token is returned exactly as the token service gives it.
    /// </summary>
    public async Task<TokenPowerBIDto> Handle(GetPowerBITokenQuery request, CancellationToken cancellationToken)
    {
        return await _tokenPBIService.GetToken();
    }
}
