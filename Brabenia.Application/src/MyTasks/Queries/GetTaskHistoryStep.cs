/*
 * MediatR request carrying StepKey and Oid, typed to return a list of RouteStepInfoVM.
 */
using MediatR;
using Brabenia.WebUI.Shared.MyTasks;

namespace Brabenia.Application.MyTasks.Queries;

	public record GetTaskHistoryStep(string StepKey, int Oid) : IRequest<List<RouteStepInfoVM>>;
