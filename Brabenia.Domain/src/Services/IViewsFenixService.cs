/*
 * Lists views or methods for an identity, context, section, region, method region and type. It
 * also loads a node's child views, either into a given view model or by view oid.
 */
using Brabenia.Domain.Models;
using Brabenia.WebUI.Shared.Common.Models;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface IViewsFenixService
{
    Task<ViewsMethodsVm> GetViewsOrMethodsAsync(string identity, string context, string section, string region, string methodRegion, string type);

    Task<ViewElementsVm> GetChildOidViews(int nodeOid, ViewElementsVm viewDetail);
    Task<ViewElementsVm> GetChildOidViews(int nodeOid, int viewOid);
}
