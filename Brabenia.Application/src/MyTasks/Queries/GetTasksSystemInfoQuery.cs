/*
 * MediatR request with no parameters, typed to return a single TasksSystemInfoVM.
 */
using LazyCache;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Brabenia.WebUI.Shared.MyTasks;

namespace Brabenia.Application.MyTasks.Queries;
public record GetTasksSystemInfoQuery : IRequest<TasksSystemInfoVM>
{
}
