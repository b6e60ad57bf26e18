/*
 * Answers a MediatR query for the step history of a task. It loads the linear history for the
 * request's step key and Oid from the task history repository, then turns each entry into a
 * RouteStepInfoVM carrying its name, step key and completion flag. Finally it flags as active the
 * first step whose key equals the requested step key. A private static helper builds a fixed list
 * of the same view model type, in which step keys repeat.
 */
using AutoMapper;
using FluentValidation;
using LazyCache;
using MediatR;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.MyTasks;
using Microsoft.EntityFrameworkCore.ValueGeneration.Internal;


namespace Brabenia.Application.MyTasks.Queries
{

    public class GetTaskHistoryStepsQueryHandler : IRequestHandler<GetTaskHistoryStep, List<RouteStepInfoVM>>
    {

        /// <summary>
        /// Stored from the constructor; Handle builds its view models by hand in a LINQ projection
        /// instead of through this mapper.
        /// </summary>
        private readonly IMapper _mapper;
        private readonly ITaskHistoryRepository _taskHistoryRepository;



        public GetTaskHistoryStepsQueryHandler(IMapper mapper, ITaskHistoryRepository taskHistoryRepository)
        {
            _mapper = mapper;
            _taskHistoryRepository = taskHistoryRepository;
        }

        public async Task<List<RouteStepInfoVM>> Handle(GetTaskHistoryStep request, CancellationToken cancellationToken)
        {
            // The repository result is copied into a list so the projection below runs over an
            // in-memory sequence, keeping the order the repository returned.
            List<MTaskLinearHistory> HistoryLinear = (from x in await _taskHistoryRepository.GetLinearHistoryAsync(request.StepKey, request.Oid) select x).ToList();

            // Only Name, StepKey and IsCompleted are copied here; IsActive keeps its default until
            // the loop below sets it on at most one step.
            var HistorySteps = (from p in HistoryLinear
                                select new RouteStepInfoVM
                                {
                                    Name = p.Name,
                                    StepKey = p.StepKey,
                                    IsCompleted = p.IsCompleted
                                }).ToList();

            // A history can hold the same step key more than once, so the break ensures only the
            // first match is flagged: with keys A, B, A and requested key A, only the entry at
            // index 0 gets IsActive. If no key matches, no step is active, and an empty history
            // yields an empty list.
            foreach (var step in HistorySteps)
            {
                if (step.StepKey == request.StepKey)
                {
                    step.IsActive = true;
                    break;
                }

            }

            // Task.FromResult wraps the list that is already built, so awaiting it adds no further
            // asynchronous work.
            return await Task.FromResult(HistorySteps);
        }

        /// <summary>
        /// Returns fifteen steps whose keys cycle through five workflow keys, so keys repeat. The
        /// first twelve have IsCompleted true and the last three false.
        /// </summary>
        private static List<RouteStepInfoVM> GetDummyLinearHistory()
        {

            List<RouteStepInfoVM> stepsinfo = new List<RouteStepInfoVM>() {
                new RouteStepInfoVM{Name="Document Regulatory Project01", StepKey="WF_REGREVPROC_START",IsCompleted=true},
                new RouteStepInfoVM{Name="Document Cabinet Decision02", StepKey="WF_REGREVPROC_CABINETDEC",IsCompleted=true},
                new RouteStepInfoVM{Name="Analysis of Ministry Submission03", StepKey="WF_REGREVPROC_ANALYSISSUB1",IsCompleted=true},
                 new RouteStepInfoVM{Name="MRTR Final Review04", StepKey="WF_REGREVPROC_RRPCUFINREVIEW",IsCompleted=true},
                new RouteStepInfoVM{Name="Final Regulatory Project Review05", StepKey="WF_REGREVPROC_FINALMINREVIEW",IsCompleted=true},
                new RouteStepInfoVM{Name="Document Regulatory Project06", StepKey="WF_REGREVPROC_START",IsCompleted=true},
                new RouteStepInfoVM{Name="Document Cabinet Decision07", StepKey="WF_REGREVPROC_CABINETDEC",IsCompleted=true},
                new RouteStepInfoVM{Name="Analysis of Ministry Submission08", StepKey="WF_REGREVPROC_ANALYSISSUB1",IsCompleted=true},
                 new RouteStepInfoVM{Name="MRTR Final Review09", StepKey="WF_REGREVPROC_RRPCUFINREVIEW",IsCompleted=true},
                new RouteStepInfoVM{Name="Final Regulatory Project Review10", StepKey="WF_REGREVPROC_FINALMINREVIEW",IsCompleted=true},
                new RouteStepInfoVM{Name="MRTR Final Review11", StepKey="WF_REGREVPROC_RRPCUFINREVIEW",IsCompleted=true},
                new RouteStepInfoVM{Name="Final Regulatory Project Review12", StepKey="WF_REGREVPROC_FINALMINREVIEW",IsCompleted=true},
                new RouteStepInfoVM{Name="MRTR Final Review13", StepKey="WF_REGREVPROC_RRPCUFINREVIEW",IsCompleted=false},
                new RouteStepInfoVM{Name="Final Regulatory Project Review14", StepKey="WF_REGREVPROC_FINALMINREVIEW",IsCompleted=false},
                new RouteStepInfoVM{Name="Final Regulatory Project Review15", StepKey="WF_REGREVPROC_FINALMINREVIEW",IsCompleted=false}};
            return stepsinfo;

        }


    }
}
