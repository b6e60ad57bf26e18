/*
 * Builds the header data (name, title, description, section key) for an info page by name. Handle
 * calls GetPageInfo synchronously, which picks the first section whose Key equals the page name,
 * restricted to sections the current user can READ through ApplySecurityIntersec. It then loads
 * that section's XML config and reads its "title" and "description" parameters. When no readable
 * section matches, or the config cannot be loaded, it returns a virtual page from
 * InfoPageVm.BuildVirtual instead. GetDummyPageInfo holds a fixed in-memory list of pages matched
 * by name, ignoring spaces and case.
 */
using MediatR;
using Brabenia.Application.Common.Security;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common.Language;
using Brabenia.WebUI.Shared.Common.Models;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Brabenia.Application.Common.Pages.Queries;

internal class GetInfoPageQueryHandler : IRequestHandler<GetInfoPageQuery, InfoPageVm>
{
    private readonly IBrabeniaDbContext _context;
    private readonly ICurrentUser _currentUser;

    public GetInfoPageQueryHandler(IBrabeniaDbContext context, ICurrentUser currentUser)
    {
        _context = context;
        _currentUser = currentUser;
    }

    /// <summary>
    /// The lookup and database query run synchronously before the already-completed task is
    /// awaited, and the cancellation token is not passed on.
    /// </summary>
    public async Task<InfoPageVm> Handle(GetInfoPageQuery request, CancellationToken cancellationToken)
    {
        return await Task.FromResult(GetPageInfo(request.PageName));
    }

    private InfoPageVm GetPageInfo(string pageName)
    {
        // Filtering by READ access comes before FirstOrDefault, so a section the user cannot read
        // is treated exactly like a missing key. The security join yields one row per matching
        // access control, so a section can appear more than once; FirstOrDefault keeps only one.
        var section = _context.SsSections.ApplySecurityIntersec(_context, permission: "READ")
            .FirstOrDefault(s => s.Key == pageName);
        if (section == null)
        {
            // A null page name becomes "Unknown Page" in the virtual page; the same fallback is
            // used again when the config fails to load.
            return InfoPageVm.BuildVirtual((pageName ?? "Unknown Page"), "SHORTCUTS");
        }
        var name = section?.Name;
        var key = section?.Key;
        // A section with no stored XmlConfig is parsed as an empty secdata root, so it still
        // reaches the parameter lookups instead of taking the virtual-page fallback.
        var configManager = SectionManager.LoadXml((section?.XmlConfig ?? "<secdata></secdata>"));
        // A null result from LoadXml gives the same virtual page as a section that was not found.
        if (configManager == null)
        {
            return InfoPageVm.BuildVirtual((pageName ?? "Unknown Page"), "SHORTCUTS");
        }
        var manager = configManager?.Manager;
        // Description and title come only from named parameters in the section's XML config, not
        // from columns on the section row.
        var description = manager?.GetParameterValue("description");
        var title = manager?.GetParameterValue("title");
        // Name and SectionKey come from the database row, Title and Description from the config,
        // while Xpath, Identity and SubTitle are fixed values.
        var infoPage = new InfoPageVm
        {
            Name = section?.Name,
            Title = title,
            Description = description,
            SectionKey = key,
            Xpath = "SYSTEM_ROOT",
            Identity = "1",
            SubTitle = "",
        };
        return infoPage;
    }

    /// <summary>
    /// Returns a hard-coded page for a known name; a null name defaults to "home", which matches
    /// the "Home" entry after normalisation.
    /// </summary>
    private InfoPageVm GetDummyPageInfo(string pageName)
    {
        pageName ??= "home";
        var list = new List<InfoPageVm>
        {
            new()
            {
                // "Home" and "Index" carry identical content and the same HOME key, so both names
                // resolve to the same page.
                Name="Home",
                Title="Welcome to Elreria Regulatory Evaluation Gateway Platform, CynoLia. <script>alert('XSS Element')</script>",
                Description=
                    "CynoLia is a online platform that allows you consult and manage Elreria´s regulatory instruments and complete Regulatory Impact Analyses. <script>alert('XSS Element')</script>",
                SectionKey = "HOME",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },
            new()
            {
                Name="Index",
                Title="Welcome to Elreria Regulatory Evaluation Gateway Platform, CynoLia. <script>alert('XSS Element')</script>",
                Description=
                    "CynoLia is a online platform that allows you consult and manage Elreria´s regulatory instruments and complete Regulatory Impact Analyses. <script>alert('XSS Element')</script>",
                SectionKey = "HOME",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },
            new()
            {
                Name = "My Tasks",
                Title = "My Tasks: Everything in your current work queue. <script>alert('XSS Element')</script>",
                Description = "Browse, find, and work on tasks that have been assigned to you in this section. <script>alert('XSS Element')</script>",
                SectionKey = "MYTASKS",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "Browse, find, and work on tasks that have been assigned to you in this section. <script>alert('XSS Element')</script>"
            },
            new()
            {
                Name="Dashboards",
                Title="Dashboards",
                Description= "Use this page to consult dashboards and reports related to CynoLia processes and data. The dashboards and reports available to you may vary depending on your access permissions.",
                SectionKey= "DASHBOARD",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },
            new()
            {
                Name="My Items",
                Title="My Items",
                Description= "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo consequat. Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.",
                SectionKey= "MY_ITEMS",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },
            new()
            {
                Name="Search Results",
                Title="Search Results",
                Description= "Find your search results on this page.",
                SectionKey= "SEARCH_RESULTS",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },
            new()
            {
                Name="News",
                Title="News",
                Description= "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo consequat. Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.",
                SectionKey= "NEWS",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },
            new()
            {
                Name="Help",
                Title="Help",
                Description= "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo consequat. Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.",
                SectionKey= "HELP",
                Xpath = "HELP_PORTAL",
                Identity = "12",
                SubTitle = "",
            },
            new()
            {
                Name="New",
                Title="Create a New .....",
                Description= "",
                SectionKey= "ACTIONS",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },
            new()
            {
                Name="Explore Database",
                Title="Explore Database",
                Description= "Browse items that are stored in the database by type. Your results may vary depending on your access permissions.",
                SectionKey= "REPORTS",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },
            new()
            {
                Name="Report View",
                Title="Report View",
                Description= "The selected view is displayed.",
                SectionKey= "EXPLORER",
                Xpath = "SYSTEM_ROOT",
                Identity = "1",
                SubTitle = "",
            },

        };
        // Both the requested name and each entry's Name are normalised the same way. For example,
        // " Explore Database" becomes "exploredatabase" and matches the "Explore Database" entry.
        // Only space characters are removed, so a tab or other whitespace inside the name still
        // prevents a match.
        pageName = pageName.Trim().Replace(" ", "").ToLower();
        var page = list.Where(p => p.Name?.Trim().Replace(" ", "").ToLower() == pageName).FirstOrDefault();
        // An unmatched name returns a new InfoPageVm with default property values rather than
        // null.
        page ??= new InfoPageVm();
        return page;

    }
}
