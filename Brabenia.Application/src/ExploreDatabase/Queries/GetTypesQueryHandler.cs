/*
 * Looks up the title and description that the EXPLORER section's configuration gives for the
 * requested type key. It returns them in a NodesVM, with empty strings when either the section or
 * the type is absent.
 */
using MediatR;
using Brabenia.Application.Common.Security;
using Brabenia.Application.Common.Services.Data;
using AutoMapper;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.ExploreDatabase;

namespace Brabenia.Application.ExploreDatabase.Queries;

public class GetTypesQueryHandler : IRequestHandler<GetNodesTypesInfoQuery, NodesVM>
{
    private readonly IBrabeniaDbContext _context;
    private readonly IMapper _mapper;

    public GetTypesQueryHandler(IBrabeniaDbContext context, IMapper mapper)
    {
        _context = context;
        _mapper = mapper;
    }

    public async Task<NodesVM> Handle(GetNodesTypesInfoQuery request, CancellationToken cancellationToken)
    {
        string title = "";
        string description = "";
        // The section is only visible here if the caller has READ access to it.
        MSection? explorerSection =
            _context.SsSections.ApplySecurityIntersec(_context, "READ")
                .FirstOrDefault(s => s.Key == "EXPLORER");
        if (explorerSection != null)
        {
            IConfigurationManager<Parameter> manager = SectionManager.LoadXml(explorerSection.XmlConfig);
           foreach (Parameter item in manager.Manager.Parameters)
           {
               // When several "type" entries share the key, the last one wins because the loop
               // does not stop at a match.
               if (item.Name == "type" && item.Value == request.Tk)
               {
                   title = item.GetAttributeValue("title");
                   description = item.GetAttributeValue("description");
               }
           }
        }
        
        NodesVM typeVM = new NodesVM { TypeName = title , Description = description};

        return await Task.FromResult(typeVM);
    }
}
