/*
 * Answers a MediatR query for the header text of the My Tasks screen. Handle puts a fixed title
 * and subtitle, produced by a private static builder, into a new TasksSystemInfoVM. Nothing in the
 * request changes the result.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Brabenia.Application.Common.Exceptions;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.MyTasks;
using MediatR;
using System.Dynamic;
using System.Text.Json;
using Brabenia.WebUI.Shared;
using Task = System.Threading.Tasks.Task;

namespace Brabenia.Application.MyTasks.Queries
{
    public class GetTasksSystemInfoQueryHandler : IRequestHandler<GetTasksSystemInfoQuery, TasksSystemInfoVM>
    {
        private readonly IApplicationDbContext _context;
        private readonly IMapper _mapper;

        public GetTasksSystemInfoQueryHandler(IApplicationDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;

        }

        /// <summary>
        /// Neither the request nor the cancellation token is read, and each call builds a fresh
        /// view model.
        /// </summary>
        public async Task<TasksSystemInfoVM> Handle(GetTasksSystemInfoQuery request, CancellationToken cancellationToken)
        {
            TasksSystemInfoVM myTasksInfoVm = new()
            {
                TasksInfo = GetDummyData()
            };
            return await Task.FromResult(myTasksInfoVm);
        }



        /// <summary>
        /// Creates a new TasksInfoDto on every call, setting only Title and SubTitle; any other
        /// members keep their defaults.
        /// </summary>
        private static TasksInfoDto GetDummyData()
        {
            TasksInfoDto tasksInfo = new TasksInfoDto()
            {
                Title = "My Tasks: Everything in your current work queue.",
                SubTitle = "Browse, find, and work on tasks that have been assigned to you in this section.",
            };
            return tasksInfo;
        }

    }


}
