/*
 * Returns, as a string, the child id found by XPath under a node oid.
 */
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface INodeFenixService
{
    Task<string> GetChildIdByXPath(int oid, string xpath);
}
