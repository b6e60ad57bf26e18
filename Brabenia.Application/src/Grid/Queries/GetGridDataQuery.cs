/*
 * MediatR request carrying two integer ids and an identity string, answered with a BrabeniaGridVm.
 */
using MediatR;
using Brabenia.Domain.Grid;

namespace Brabenia.Application.Grid.Queries;
public record GetGridDataQuery(int methodOid, int controlOid, string identity)
  : IRequest<BrabeniaGridVm>;
