/*
 * Builds the left-side navigation menu from stored sections. Handle loads the sections that pass
 * the "READ" security intersection, ordered by Sequence, and GetSections parses each one's XML
 * configuration into a SectionMenuDto. The section's link, colors and icons come from named
 * parameters, and its subsections come from attributes on each parameter entry. Only sections
 * whose configuration marks them as a navigation menu reach the result, and within them only
 * entries that carry a title and are marked as submenu items. A static helper holds a fixed sample
 * menu of the same shape.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Security;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.LeftSideMenu;
using Microsoft.EntityFrameworkCore;


namespace Brabenia.Application.LeftSideMenu.Queries;

public class GetWelcomeSystemQueryHandler : IRequestHandler<GetLeftMenuItemsQuery, SectionMenuVM>

{

    private readonly IBrabeniaDbContext _context;
    private readonly IMapper _mapper;
    public GetWelcomeSystemQueryHandler(IBrabeniaDbContext context, IMapper mapper)  
    {
        _context = context;
        _mapper = mapper;
    }
    public async Task<SectionMenuVM> Handle(GetLeftMenuItemsQuery request, CancellationToken cancellationToken)
  
    {

        // Security filtering and ordering are composed onto the query before ToListAsync runs it.
        // XML parsing then happens in memory on the materialized list, and the menu keeps the
        // Sequence order.
        var sections = await _context.SsSections.ApplySecurityIntersec(_context, "READ").OrderBy(o => o.Sequence).ToListAsync();
        var menu = new SectionMenuVM() { SectionMenuDto = GetSections(sections) };

        // The menu is already built, so the await on Task.FromResult returns at once.
        return await Task.FromResult(menu);
    }

    /// <summary>
    /// Walks the sections in the given order and returns one DTO per qualifying section. An empty
    /// input gives an empty list, never null.
    /// </summary>
    private List<SectionMenuDto> GetSections(IEnumerable<MSection> sections)
    {

        var sectionMenuDto = new List<SectionMenuDto>();

        foreach (var section in sections)
        {
            var key = section.Key;
            var name = section.Name;
            var manager = SectionManager.LoadXml(section.XmlConfig);
            // A section whose XML fails to load is skipped, and later sections in Sequence order
            // are still listed in the menu.
            if (manager == null)
            {
                continue;
            }
            var paramManager = manager.Manager;
            // Section-level values are read by parameter name. Only is-nav-menu supplies an
            // explicit default, false, so a section without it is left out of the menu.
            var iHref = paramManager.GetParameterValue<string>("href");
            var iColor = paramManager.GetParameterValue<string>("color");
            var iHoverColor = paramManager.GetParameterValue<string>("hovercolor");
            var iIcon = paramManager.GetParameterValue<string>("icon");
            var iGIcon = paramManager.GetParameterValue<string>("gicon");
            var isNavMenu = paramManager.GetParameterValue<bool>("is-nav-menu", false);

            // Each entry in Parameters is checked as a possible subsection, and its values are
            // read from that entry's attributes rather than from named parameters.
            var submenu = paramManager.Parameters;

            var subsectionsMenuDto = new List<SubsectionDto>();

            foreach (var item in submenu)
            {
                var sUrl = item.GetAttributeValue<string>("url");
                var sColor = item.GetAttributeValue<string>("color");
                var sIcon = item.GetAttributeValue<string>("icon");
                var sTitle = item.GetAttributeValue<string>("title");
                var sGIcon = item.GetAttributeValue<string>("gicon");
                var isItem = item.GetAttributeValue<bool>("is-submenu", false);
                // An entry becomes a subsection only if it has a non-null title and is-submenu is
                // true, and is-submenu defaults to false. For example, an entry with title
                // "Reports" but no is-submenu attribute is dropped, as is one with is-submenu true
                // and no title.
                if (sTitle != null)
                {
                    if (isItem)
                    {
                        subsectionsMenuDto.Add(new SubsectionDto()
                        {
                            Icon = sIcon,
                            Title = sTitle,
                            Url = sUrl,
                            Color = sColor,
                            GIcon = sGIcon
                        });
                    }
                }
            }
            // Subsections are gathered before this check, so for a section not flagged as a
            // navigation menu that work is discarded. Every added section starts with
            // IsItemSelected false and keeps its subsections in Parameters order.
            if (isNavMenu)
            {
                sectionMenuDto.Add(new SectionMenuDto()
                {
                    Key = key,
                    Title = name,
                    Url = iHref,
                    Color = iColor,
                    HoverColor = iHoverColor,
                    Icon = iIcon,
                    GIcon = iGIcon,
                    IsItemSelected = false,
                    Subsections = subsectionsMenuDto
                });
            }
        }

        return sectionMenuDto;

    }

    /// <summary>
    /// Returns eight fixed sections in display order. Only the last, Experiments, has subsections
    /// (four of them), and no entry sets Key or IsItemSelected.
    /// </summary>
    private static List<SectionMenuDto> GetDummyData()
    {
        var leftMenuDto = new List<SectionMenuDto>() {
            new SectionMenuDto()
            {
                Icon="fa-solid fa-house",
                Title = "Home",
                Color="",
                Url="/home",
                Subsections = new List<SubsectionDto>()
            },
            new SectionMenuDto()
            {
                Icon="fa-solid fa-chart-simple",
                Title = "Dashboard",
                Color="#FFD440",
                Url="/dashboard", 
                GIcon = "dashboard",
                Subsections = new List<SubsectionDto>()
            },
            new SectionMenuDto()
            {
                Icon="fa-solid fa-list-check",
                Title = "My Tasks",
                Color="#8DC63F",
                Url="/mytasks",
                Subsections = new List<SubsectionDto>()
            },
            new SectionMenuDto()
            {
                Icon="fa-solid fa-list",
                Title = "My Items",
                Color="#49A7A2",
                Url="/myitems",
                Subsections = new List<SubsectionDto>()
            },
            new SectionMenuDto()
            {
                Icon="fa-sharp fa-solid fa-magnifying-glass",
                Title = "Search Results",
                Color="#F03093",
                Url="searchresults",
                Subsections = new List<SubsectionDto>()
            },
            new SectionMenuDto()
            {
                Icon="fa-solid fa-database",
                Title = "Explore Database",
                Color="#B975B7",
                Url="/explore/types",
                Subsections = new List<SubsectionDto>()
            },
            new SectionMenuDto()
            {
                Icon="fa-solid fa-circle-question",
                Title = "Help",
                Color="#F15A22",
                Url="/help",
                Subsections = new List<SubsectionDto>()
            },
            new SectionMenuDto()
            {
                Icon="fa-solid fa-flask-gear",
                Title = "Experiments",
                Color="Red",
                Url="#",
                Subsections = new List<SubsectionDto>() 
                    {
                        new SubsectionDto()
                        {
                            Title = "Methods Behavior",
                            Color="#F15A23",
                            Url="/methods"
                        },
                        new SubsectionDto()
                        {
                            Title="Methods from Database",
                            Color="Green",
                            Url="/experiments"
                        },
                        new SubsectionDto()
                        {
                            Title="Contexts",
                            Color="Green",
                            Url="/contexts"
                        },
                        new SubsectionDto()
                        {
                            Title="GridControl",
                            Color="Green",
                            Url="/MultipleControlGrid",
                            Icon="fa-solid fa-table-cells"
                        }
                    },
            }

        };

        return leftMenuDto;
    }
}
