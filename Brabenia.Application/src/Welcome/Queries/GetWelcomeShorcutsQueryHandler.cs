/*
 * Builds the welcome shortcut tiles from configured sections. Handle loads the sections allowed by
 * the "READ" security filter, ordered by Sequence, and GetWelcomeShorcuts turns each section's XML
 * configuration into a tile. Sections whose XML yields no manager, or which are not flagged as
 * actions, are left out. The remaining tiles keep the Sequence order.
 */
using Brabenia.Application.Common.Services.Data;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.Welcome;
using AutoMapper;
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;
using Brabenia.Application.Common.Security;
using Microsoft.EntityFrameworkCore;
using Brabenia.Domain;
using Brabenia.Domain.Repositories;

namespace Brabenia.Application.Welcome.Queries;

public class GetWelcomeShorcutsQueryHandler :
    IRequestHandler<GetWelcomeShorcutsQuery, List<WelcomeShorcutsVm>>
{
    private readonly IBrabeniaDbContext _context;
    private readonly IMapper _mapper;

    public GetWelcomeShorcutsQueryHandler(IBrabeniaDbContext context, IMapper mapper)
    {
        _context = context;
        _mapper = mapper;
    }

    public async Task<List<WelcomeShorcutsVm>> Handle(GetWelcomeShorcutsQuery request, CancellationToken cancellationToken)
    {
        // ApplySecurityIntersec with "READ" is applied to the query before ordering and loading,
        // so filtering happens ahead of tile building.
        List<MSection> sections = await _context.SsSections
                                        .ApplySecurityIntersec(_context, "READ")
                                        .OrderBy(o => o.Sequence).ToListAsync();

        return GetWelcomeShorcuts(sections);
    }

    private List<WelcomeShorcutsVm> GetWelcomeShorcuts(List<MSection> sections)
    {
        var result = new List<WelcomeShorcutsVm>();

        foreach (var section in sections)
        {
            var title = section.Name;
            var manager = SectionManager.LoadXml(section.XmlConfig);
            // LoadXml returning null skips only this section and does not fail the whole list.
            if (manager == null)
            {
                continue;
            }

            var parameters = manager.Manager;
            var href = parameters.GetParameterValue("href");
            var color = parameters.GetParameterValue("color");
            var colorTetxFooter = parameters.GetParameterValue("color-footer-text");
            var description = parameters.GetParameterValue("description");
            // A missing "is-action" parameter counts as false, so such a section yields no tile.
            var isAction = parameters.GetParameterValue<bool>("is-action", false);
            // Footer text falls back to "#111" when the parameter is absent or empty. The other
            // parameters are passed through as read.
            if(String.IsNullOrEmpty(colorTetxFooter)){
                colorTetxFooter = "#111";
            }
            
            if(isAction){
                result.Add(new WelcomeShorcutsVm { 
                Color = color,
                ColorTetxFooter = colorTetxFooter,
                Description = description,
                Title = title,
                Uri = href
                });
            }
        }

        return result;
    }
}
