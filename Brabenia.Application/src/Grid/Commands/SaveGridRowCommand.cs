/*
 * Has the same parameters and result type as DeleteGridRowCommand; only the request type differs,
 * so MediatR sends it to its own handler.
 */
using MediatR;
using Brabenia.Domain.Common;
using Brabenia.Domain.Grid;

namespace Brabenia.Application.Grid.Commands;

public record SaveGridRowCommand(int MethodOid, int ControlOid, string Identity, BrabeniaRowDto Row): IRequest<MWorkflowResult>
{
}
