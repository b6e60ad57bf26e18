/*
 * MediatR request carrying one integer id, answered with a StartedMethodsVm.
 */
using MediatR;
using Brabenia.WebUI.Shared.Kanban;

namespace Brabenia.Application.Kanban.Queries;
public record GetStartedKeysQuery(int oid)
  : IRequest<StartedMethodsVm>;
