/*
 * MediatR request that wraps a NodesCriteriaDto and is answered with a MyTasksVm.
 */
using MediatR;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.MyTasks;

namespace Brabenia.Application.MyTasks.Queries;
public record GetMyTasksQuery(NodesCriteriaDto criteria) : IRequest<MyTasksVm>;
