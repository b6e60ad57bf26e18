/*
 * Resolves a view key to a stored view, asks the views service for the child views of a node under
 * that view, and turns the returned elements into detail DTOs. Handle goes through the
 * GetExploreDetails(request) overload, which passes the node oid and the view's own Oid to
 * GetChildOidViews. The (int, string) overload instead reads the view's display XML, builds one
 * element per "view" attribute of the "views" section, fills each from the repository and sends
 * the whole list to the service. Both overloads pass every returned item through MapFrom and give
 * back an empty result when the view key does not resolve.
 */
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Services;
using Brabenia.WebUI.Shared.Views;
using AutoMapper;
using MediatR;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Models;
using Brabenia.WebUI.Shared.Common;
using System.Drawing;
using System.Linq.Expressions;
using static System.Net.WebRequestMethods;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.Views.Queries;

public class GetExploreDetailsQueryHandler : IRequestHandler<GetExploreDetailsQuery, ViewDetailVm>
{
    private readonly IViewRepository _viewsRepository;
    private readonly ICurrentUser _currentUser;
    private readonly IMapper _mapper;
    private readonly IBrabeniaDbContext _dbContext;
    private readonly IViewsFenixService  _service;

    public GetExploreDetailsQueryHandler(IViewRepository viewsRepository, ICurrentUser currentUser, IMapper mapper,
    IBrabeniaDbContext dbContext, IViewsFenixService service)
    {
        _currentUser = currentUser;
        _viewsRepository = viewsRepository;
        _mapper = mapper;
        _dbContext = dbContext;
        _service = service;
    }

    /// <summary>
    /// The nullable return type is never used: GetExploreDetails always builds and returns a
    /// ViewDetailVm, empty when nothing matches.
    /// </summary>
    public async Task<ViewDetailVm?> Handle(GetExploreDetailsQuery request, CancellationToken cancellationToken) =>
        await GetExploreDetails(request);

    private async Task<ViewDetailVm> GetExploreDetails(GetExploreDetailsQuery request)
    {
        ViewDetailVm result = new ViewDetailVm();

        // An unknown view key leaves the result empty rather than null, so callers always get an
        // object back.
        MView? view = await _viewsRepository.GetItemAsync(request.viewkey);
        if (view != null)
        {
            var response = await _service.GetChildOidViews(request.oid, view.Oid);
            foreach (var item in response.ItemsView)
            {
                ViewDetailDto viewDto = MapFrom(item);
                // The null-conditional add means that if ItemsView is null on a fresh
                // ViewDetailVm, mapped items are dropped without an error.
                result.ItemsView?.Add(viewDto);

            }
     
        }
        return result;



    }


    private async Task<ViewDetailVm> GetExploreDetails(int oid , string viewkey)
    {
        ViewDetailVm result = new ViewDetailVm();
        ViewElementsVm viewsElements = new ViewElementsVm();
        // Both lists are created here so that the null-conditional adds further down always store
        // their items.
        result.ItemsView = new List<ViewDetailDto>();
        viewsElements.ItemsView = new List<ViewElementsDto>();
        MView? view = await _viewsRepository.GetItemAsync(viewkey);
        if (view != null)
        {
            string xmlConfig = view.Display.XmlConfig;
  
            // A null or zero-length configuration skips parsing entirely and yields the empty
            // result.
            if (xmlConfig != null && xmlConfig.Length > 0)
            {
                IDisplayInfoManager manager = DisplayInfoManager.LoadXml(xmlConfig);
                if (manager != null)
                {
                    // List Find returns the first section whose "type" attribute is "views", or
                    // null when none matches, which also ends with an empty result.
                    Parameter viewSection = manager.GetParameters("section")
                         .Find(s => s.GetAttributeValue("type", null)
                             .Equals("views"));

                    if (viewSection != null)
                    {
                       IList<global::Brabenia.Domain.Common.Language.Attribute> attributes =  viewSection.GetAttributes("view");
                        foreach (global::Brabenia.Domain.Common.Language.Attribute attr in attributes)
                        {
                            // Each element carries the requested node oid together with the key
                            // and alias written in the XML attribute.
                            ViewElementsDto item = new ViewElementsDto { Oid = oid, Key = attr.Key, Alias = attr.Alias };
                            var viewAttr = await _viewsRepository.GetItemAsync(item?.Key);
                            // Attributes whose key does not resolve to a stored view are skipped,
                            // so the list sent to the service can be shorter than the XML.
                            if (viewAttr != null)
                            {
                                item.Name = viewAttr.Name;
                                item.Region = viewAttr.RegionKey;
                                bool forceload;
                                // ForceLoad comes from the attribute's Visible text; bool.TryParse
                                // ignores case and surrounding spaces, so "True" gives true while
                                // "yes", empty or null give false.
                                bool.TryParse(attr.Visible, out forceload );
                                item.ForceLoad = forceload;
                                // The XPath fields are set only when there is exactly one lookup;
                                // with zero or several lookups they stay unset. Missing direction
                                // and kind fall back to "D" and "T".
                                if (attr.Lookups.Count == 1)
                                {
                                    var lookup = attr.Lookups.ElementAt(0);
                                    /* non support for multiple lookups and xpaths */
                                    item.Xpath = lookup.XPath;
                                    item.XpathDirection = (lookup.XPathDirection != null) ? lookup.XPathDirection : "D";
                                    item.XpathKind = (lookup.XPathKind != null) ? lookup.XPathKind : "T";
                                }
                                viewsElements.ItemsView?.Add(item);
                             }

                        }
                        // The service receives the enriched list, and its returned items, not the
                        // local list, are what get mapped.
                        var response = await  _service.GetChildOidViews(oid,viewsElements);

                        foreach (var item in response.ItemsView)
                        {
                            ViewDetailDto viewDto = MapFrom(item);
                            result.ItemsView?.Add(viewDto);

                        }
                    }

                }
            }
        }
        return result;
    }
    /// <summary>
    /// Copies the element field by field into a detail DTO, including ChildOid, which only the
    /// service response supplies.
    /// </summary>
    private static ViewDetailDto MapFrom(ViewElementsDto item)
        {
            var viewDto = new ViewDetailDto()
            {
                Oid = item.Oid,
                Name = item.Name,
                Key = item.Key,
                ChildOid = item.ChildOid,
                Region = item.Region,
                Xpath = item.Xpath,
                XpathDirection = item.XpathDirection,
                XpathKind = item.XpathKind,
                Alias = item.Alias,
                ForceLoad = item.ForceLoad,
            };
            return viewDto;
        }
    }
