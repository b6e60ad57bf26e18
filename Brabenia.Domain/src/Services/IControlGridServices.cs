/*
 * Saves or deletes one grid row for a method control and identity, each call returning a workflow
 * result.
 */
using System.Threading.Tasks;
using Brabenia.Domain.Common;
using Brabenia.Domain.Grid;

namespace Brabenia.Domain.Services;

public interface IControlGridServices
{
    Task<MWorkflowResult> SaveAsync(int methodOid, int controlOid, string identity, BrabeniaRowDto row);
    Task<MWorkflowResult> DeleteAsync(int methodOid, int controlOid, string identity, BrabeniaRowDto row);
}
