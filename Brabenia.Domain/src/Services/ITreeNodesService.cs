/*
 * Builds the tree nodes for a method control from a filter, a context XPath and identity, and a
 * procedure string.
 */
using Brabenia.Domain.Entities.Tree;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface ITreeNodesService
{
    Task<MTreeNodes> GetTreeNodesAsync(int methodOid, string controlKey, string filter, string contextXpath, string contextIdentity, string procedure);
}
