/*
 * A MediatR command carrying a method oid, a control oid, an identity string and a BrabeniaRowDto
 * row; its handler answers with an MWorkflowResult.
 */
using MediatR;
using Brabenia.Domain.Common;
using Brabenia.Domain.Grid;

namespace Brabenia.Application.Grid.Commands;

public record DeleteGridRowCommand(int MethodOid, int ControlOid, string Identity, BrabeniaRowDto Row) : IRequest<MWorkflowResult>
{
}
