using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Models;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.Common.Models;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

/// <summary>
/// The views and methods of a context, and the child views a view lists for an item.
/// </summary>
public class ViewsFenixService : IViewsFenixService
{
    private readonly BrabeniaDbContext _context;
    private readonly IMethodRepository _methods;
    private readonly IViewRepository _views;

    public ViewsFenixService(BrabeniaDbContext context, IMethodRepository methods, IViewRepository views)
    {
        _context = context;
        _methods = methods;
        _views = views;
    }

    /// <summary>
    /// Type "methods" gives the readable methods of the section, method region and context;
    /// any other type the readable views of the section, region and context.
    /// </summary>
    public async Task<ViewsMethodsVm> GetViewsOrMethodsAsync(string identity, string context, string section, string region, string methodRegion, string type)
    {
        var result = new ViewsMethodsVm();
        if (string.Equals(type, "methods", StringComparison.OrdinalIgnoreCase))
        {
            result.Methods = (await _methods.GetItemsFilteredAsync(section, methodRegion, context)).Select(m => new Method
            {
                Oid = m.Oid, Name = m.Name, DisplayKey = m.DisplayKey, DisplayClassKey = m.Display?.DisplayClassKey,
                Description = m.GetParameterValue("description"), Group = m.GetParameterValue("group"), HasControls = m.Display?.DisplayControls.Count > 0
            }).ToList();
        }
        else
        {
            result.Views = (await _views.GetItemsFilteredAsync(section, region, context)).Select(v => new View
            {
                Oid = v.Oid, Name = v.Name, DisplayKey = v.DisplayKey, ClassKey = v.Display?.DisplayClassKey
            }).ToList();
        }
        return result;
    }

    /// <summary>
    /// Each child node is the first node the item's XPath reaches from the node, or the node
    /// itself when the item has no XPath.
    /// </summary>
    public async Task<ViewElementsVm> GetChildOidViews(int nodeOid, ViewElementsVm viewDetail)
    {
        foreach (var item in viewDetail.ItemsView)
        {
            item.ChildOid = item.Xpath.IsUseful()
                ? await _context.FindXPathNodeAsync(nodeOid, item.Xpath, item.XpathKind ?? "T", item.XpathDirection ?? "D")
                : nodeOid;
        }
        return viewDetail;
    }

    /// <summary>
    /// The views listed by the view's display XML, a section parameter with attribute type
    /// "views" holding one "view" attribute per child view (key = the child view's display key,
    /// alias, visible = force load, an optional lookup with its XPath), each with its child node.
    /// </summary>
    public async Task<ViewElementsVm> GetChildOidViews(int nodeOid, int viewOid)
    {
        var result = new ViewElementsVm();
        string xml = (await _views.GetItemAsync(viewOid))?.Display?.XmlConfig;
        var section = xml.IsUseful()
            ? DisplayInfoManager.LoadXml(xml).GetParameters("section").Find(s => s.GetAttributeValue("type") == "views")
            : null;
        foreach (var attribute in section?.GetAttributes("view") ?? [])
        {
            var view = await _views.GetItemAsync(attribute.Key);
            if (view == null)
            {
                continue;
            }
            bool.TryParse(attribute.Visible, out bool forceLoad);
            var lookup = attribute.Lookups.Count == 1 ? attribute.Lookups[0] : null;
            result.ItemsView.Add(new ViewElementsDto
            {
                Oid = nodeOid, Key = attribute.Key, Alias = attribute.Alias, Name = view.Name, Region = view.RegionKey, ForceLoad = forceLoad,
                Xpath = lookup?.XPath, XpathDirection = lookup == null ? null : lookup.XPathDirection ?? "D", XpathKind = lookup == null ? null : lookup.XPathKind ?? "T"
            });
        }
        return await GetChildOidViews(nodeOid, result);
    }
}
