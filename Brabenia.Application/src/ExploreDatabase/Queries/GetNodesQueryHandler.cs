/*
 * Builds the set of node-type cards shown by the explorer. It reads the EXPLORER section's XML
 * configuration and turns each "type" parameter into a NodeTypeDto with its title, url, colour and
 * an access-control id. It keeps only the cards the current user has access to. The access-control
 * id comes from a key lookup, then from an id lookup, with 2 as the default.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.ExploreDatabase;

namespace Brabenia.Application.ExploreDatabase.Queries;

public class GetNodesQueryHandler: IRequestHandler<GetNodesQuery, NodesByTypesVM>
{
    private readonly ICurrentUser _currentUser;
    private readonly ISectionRepository _sectionRepository;
    private readonly IAccessControlRepository _accessControlRepository;
    private readonly IMapper _mapper;

    public GetNodesQueryHandler(ICurrentUser currentUser,ISectionRepository sectionRepository, IAccessControlRepository accessControlRepository,IMapper mapper)
    {
        _currentUser = currentUser;
        _sectionRepository = sectionRepository;
        _accessControlRepository = accessControlRepository;
        _mapper = mapper;
    }
    public async Task<NodesByTypesVM> Handle(GetNodesQuery request, CancellationToken cancellationToken)
    {
        MSection explorerSection = await _sectionRepository.GetByKeyAsync("EXPLORER");
        if (explorerSection != null) return await GetTypesAsync(explorerSection);

        // Without an EXPLORER section the result has an empty colour and a null node list, not an
        // empty list.
        return new NodesByTypesVM {Color = "", Nodes = null};
    }

    private async Task<NodesByTypesVM> GetTypesAsync(MSection section)
    {
        IConfigurationManager<Parameter> manager = SectionManager.LoadXml(section.XmlConfig);

        // The section-wide colour is the fallback for types that set no colour attribute of their
        // own.
        string color = manager.Manager.GetParameterValue("color");
        List<NodeTypeDto> typeCards = new List<NodeTypeDto>();

        foreach (Parameter item in manager.Manager.Parameters)
        {
            if (item.Name == "type")
            {
                NodeTypeDto typeInfo = new NodeTypeDto
                {
                    Key = item.Value,
                    Title = item.GetAttributeValue("title"),
                    Url = item.GetAttributeValue("url"),
                    Acid =  await ResolveAcidAsync(item),
                    Color = item.GetAttributeValue("color") ?? color
                };
                // Cards the user cannot access are left out, without any error.
                if (_currentUser.HasAccessTo( typeInfo)) typeCards.Add(typeInfo);
            }
            
            
        }

        return new NodesByTypesVM() {Color = color, Nodes = typeCards};
    }

    /// <summary>
    /// Returns 2 when the "acid" attribute is missing or not useful. Otherwise it tries the value
    /// as an access-control key, then as a numeric id. For "7" with no such key, it looks up id 7
    /// and returns 7 even if that id is not found. For "abc" or "-3", the result is 2.
    /// </summary>
    private async Task<int> ResolveAcidAsync(Parameter item)
    {
       string? acidConfig = item.GetAttributeValue("acid");
       if (!acidConfig.IsUseful()) return 2;
       int acid = 2;
       MAccessControl? mAcid = await _accessControlRepository.GetByKeyAsync(acidConfig);
       if (mAcid is null && int.TryParse(acidConfig, out acid) )
       {
           mAcid = await _accessControlRepository.GetByIdAsync(acid);;
       }

       if (mAcid != null) acid = mAcid.Oid;
       return acid > 0 ? acid : 2;
    }

   
}
