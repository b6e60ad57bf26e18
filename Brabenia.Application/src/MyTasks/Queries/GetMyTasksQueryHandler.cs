/*
 * Answers GetMyTasksQuery by turning the request's NodesCriteriaDto into repository search
 * criteria, fetching one page of task rows plus a total count in a single repository call, and
 * copying each row into a TaskDto inside a MyTasksVm. Handle calls only GetMyTasks, so filtering,
 * sorting and paging are all left to the tasks repository rather than done in memory here. The
 * class also holds a fixed in-memory task list, reached through MyTasksDummyFromBrabenia, and a
 * pair of TestSecurityIntersec methods. Those methods load access-control ids, one raw-SQL row and
 * section lists for fixed user ids. Every field is assigned once in the constructor and never
 * reassigned afterwards.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.MyTasks;
using Microsoft.AspNetCore.Http;
using Brabenia.WebUI.Shared.Common;
using Microsoft.EntityFrameworkCore;
using Brabenia.Application.Common.Security;

namespace Brabenia.Application.MyTasks.Queries
{
    /// <summary>
    /// Lists the tasks assigned to the current user for one page, plus the total count the pager
    /// needs.
    /// </summary>
    internal class GetMyTasksQueryHandler : IRequestHandler<GetMyTasksQuery, MyTasksVm>
    {
        /// <summary>
        /// Read only by the TestSecurityIntersec methods; GetMyTasks reaches the data through the
        /// tasks repository instead.
        /// </summary>
        private readonly IBrabeniaDbContext _brabeniaDbContext;
        /// <summary>
        /// Read only by the parameterless TestSecurityIntersec; GetMyTasks puts no user id into the
        /// search criteria it builds.
        /// </summary>
        private readonly ICurrentUser _currentUser;
        private readonly IMapper _mapper;
        private readonly IUserPublicRepository _userPublicRepository;
        /// <summary>
        /// Supplies both the page of rows and the total count from one call, so the two come from
        /// the same query call.
        /// </summary>
        private readonly IMyTasksRepository _myTasksRepository;
        /// <summary>
        /// The constructor only stores its arguments and checks none for null, so a missing
        /// dependency surfaces on first use rather than at construction.
        /// </summary>
        public GetMyTasksQueryHandler(IBrabeniaDbContext brabeniaDbContext, ICurrentUser currentUser, IMapper mapper, IUserPublicRepository userPublicRepository, IMyTasksRepository myTasksRepository)
        {
            _brabeniaDbContext = brabeniaDbContext;
            _currentUser = currentUser;
            _mapper = mapper;
            _userPublicRepository = userPublicRepository;
            _myTasksRepository = myTasksRepository;
        }

        /// <summary>
        /// Returns GetMyTasks' task without awaiting it, so any exception from GetMyTasks or the
        /// repository reaches the caller when the caller awaits. The cancellation token is dropped
        /// here and never reaches the repository.
        /// </summary>
        public Task<MyTasksVm> Handle(GetMyTasksQuery request, CancellationToken cancellationToken)
        {
            // Only the criteria are taken from the request; a null criteria throws inside
            // GetMyTasks when FilterBy is read.
            return GetMyTasks(request.criteria);
        }

        /// <summary>
        /// Copies the UI criteria into the repository's search criteria. criteria.OrderBy is read
        /// without a null check, so a request without an OrderBy throws a NullReferenceException
        /// here instead of falling back to a default order.
        /// </summary>
        private async Task<MyTasksVm> GetMyTasks(NodesCriteriaDto criteria)
        {
            // Page and PageSize are copied unchanged, with no lower bound applied here, so a page
            // size of 0 or a page below 1 goes to the repository as given.
            TasksSearchCriteria dbCriteria = new TasksSearchCriteria()
            {
                FilterBy = criteria.FilterBy,
                PageSize = criteria.PageSize,
                Page = criteria.Page,
                OrderBy = new Order(criteria.OrderBy.Column, criteria.OrderBy.Direction),
                SearchToken = criteria.SearchToken
            };


            // The result pairs the page of rows (Key) with a row count (Value). The two are read
            // separately below.
            var dbRes = await _myTasksRepository.ListTasksWithTotalCount(dbCriteria);

            // Fields are copied one by one rather than through the mapper, so a new TaskDto field
            // stays empty until it is also added here.
            var tasks = dbRes.Key.Select(result => new TaskDto
            {
                Oid = result.Oid,
                Title = result.Title,
                TypeName = result.TypeName,
                ProcessName = result.ProcessName,
                StepName = result.StepName,
                SentBy = result.SentBy,
                SentAt = result.SentAt,
                QueueOid= result.QueueOid,
                StepKey= result.StepKey,
                TypeKey= result.TypeKey
            }).ToList();

            // TotalItems takes the repository's count, not tasks.Count, so it can exceed the rows
            // on this page. For example, 45 matches with PageSize 20 give 20 tasks and TotalItems
            // 45.
            return new MyTasksVm()
            {
                Tasks = tasks,
                TotalItems = dbRes.Value
            };

        }

        /// <summary>
        /// Returns a fixed list of 20 tasks. The criteria are ignored, so there is no filtering,
        /// sorting or paging.
        /// </summary>
        private MyTasksVm MyTasksDummy(NodesCriteriaDto criteria)
        {
            // The list is built anew on every call, so a caller that changes the returned Tasks
            // does not affect the next call.
            List<TaskDto> TasksNew = new List<TaskDto>()
            {
                new TaskDto
                {
                    // Each entry sets all ten fields that GetMyTasks copies, so this list has the
                    // same shape as real rows. DateTime.Parse on yyyy-MM-dd text gives midnight
                    // with an unspecified DateTimeKind.
                    Oid = 1194744, Title = "<script>alert('XSS Element')</script>", TypeName = "XSS", ProcessName = "QA", StepName = "Attend first level",
                    SentAt = DateTime.Parse("2023-05-12"), SentBy = "Alex Porter", TypeKey= "WORKITEM_TASK", StepKey = "WF_CUSTSUPPORT_1_DOCUMENT", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 1194743, Title = "Issued by Alex Porter - 2023-05-12 09:38", TypeName = "Incidence", ProcessName = "Customer Support", StepName = "Attend first level",
                    SentAt = DateTime.Parse("2023-05-12"), SentBy = "Alex Porter", TypeKey= "WORKITEM_TASK", StepKey = "WF_CUSTSUPPORT_1_DOCUMENT", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 1194772, Title = "Issued by Dana Whitfield - 2023-05-12 12:51", TypeName = "Incidence", ProcessName = "Customer Support", StepName = "Review Second Level",
                    SentAt = DateTime.Parse("2023-05-12"), SentBy = "Sam Carter", TypeKey= "REGULATORY_PACKAGE", StepKey = "WF_REGREVPROC_REVIEW2", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 24211, Title = "Proclamation of The Consumer Protection Amendment Act (Cost of Credit ... ", TypeName = "Regulatory Project", ProcessName = "Regulatory Review Process", StepName = "Document Regulatory Project",
                    SentAt = DateTime.Parse("2022-08-02"), SentBy = "Robin Hale", TypeKey= "REGULATORY_PACKAGE", StepKey = "WF_REGREVPROC_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 492833, Title = "Regulatory project for US validation 05", TypeName = "Regulatory Project", ProcessName = "Regulatory Review Process", StepName = "Document Regulatory Project",
                    SentAt = DateTime.Parse("2022-11-29"), SentBy = "Casey Moor K", TypeKey= "REGULATORY_PACKAGE", StepKey = "WF_REGREVPROC_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 1068020, Title = "Information", TypeName = "Regulatory Project", ProcessName = "Regulatory Review Process", StepName = "Initial Regulatory Project Analysis",
                    SentAt = DateTime.Parse("2023-03-30"), SentBy = "Robin Hale", TypeKey= "REGULATORY_PACKAGE", StepKey = "WF_REGREVPROC_ANALYSIS1", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 1075996, Title = "Exemption request test project", TypeName = "Regulatory Project", ProcessName = "Regulatory Review Process", StepName = "Update Project Documentation",
                    SentAt = DateTime.Parse("2022-12-12"), SentBy = "Robin Hale", TypeKey= "REGULATORY_PACKAGE", StepKey = "WF_REGREVPROC_UPDATE", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 25608, Title = "Comment of Casey Moor: 2022-08-24 10:15: Project Regulatory Project", TypeName = "Comment", ProcessName = "Resolve Comments", StepName = "Review",
                    SentAt = DateTime.Parse("2023-01-30"), SentBy = "Casey Moor K", TypeKey= "COMMENT", StepKey = "WF_RCOMMENT_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 1084140, Title = "Morgan Ellis Brook", TypeName = "User", ProcessName = "User Registration Request", StepName = "Review User Registration",
                    SentAt = DateTime.Parse("2023-03-02"), SentBy = "", TypeKey= "USER_PUBLIC", StepKey = "WF_USERREGIS_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 21107, Title = "4.1.1.1 Manage regulatory instruments", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211000, Title = "Regulatory instruments 12345", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211001, Title = "Regulatory instruments 12346", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211002, Title = "Regulatory instruments 123457", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211003, Title = "Regulatory instruments 123458", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211004, Title = "Regulatory instruments 12348", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211005, Title = "Regulatory instruments 123459", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211006, Title = "Regulatory instruments 1234510", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211007, Title = "Regulatory instruments 1234511", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211008, Title = "Regulatory instruments 1234512", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                },
                new TaskDto
                {
                    Oid = 211009, Title = "Regulatory instruments 1234513", TypeName = "User story", ProcessName = "User story process", StepName = "Prepare user story",
                    SentAt = DateTime.Parse("2022-06-23"), SentBy = "Robin Hale", TypeKey= "USER_STORY", StepKey = "WF_USERSTORY_START", QueueOid = 2421
                }
            };

            // With no paging, the total equals the list length, which is 20 here.
            var totalRows = TasksNew.Count;

            // Here TotalItems always equals Tasks.Count, unlike GetMyTasks, where the repository's
            // count can be larger than the page.
            return new MyTasksVm()
            {
                Tasks = TasksNew,
                TotalItems = totalRows
            };

        }

        /// <summary>
        /// Uses default-constructed criteria, which MyTasksDummy ignores anyway.
        /// </summary>
        private MyTasksVm MyTasksDummyFromBrabenia()
        {
            // A new NodesCriteriaDto carries only its type's defaults; MyTasksDummy reads none of
            // them, so the values make no difference.
            NodesCriteriaDto criteria = new NodesCriteriaDto();
            return MyTasksDummy(criteria);

        }

        /// <summary>
        /// Runs the per-user checks for two user ids one after the other, each awaited before the
        /// next starts. Because the method is async void, a caller cannot await it or catch its
        /// exceptions.
        /// </summary>
        private async void TestSecurityIntersec()
        {

            // Writes the current user's id to the console, or an empty line when UserId is null.
            Console.WriteLine(_currentUser.UserId ?? "");
            // The context looks up the current user on its own, separately from the _currentUser
            // value printed above.
            string currentUserId = _brabeniaDbContext.GetCurrentUserId();

            // The check runs for a fixed user Oid and is awaited, so it finishes before the
            // variable is reused.
            int userOid = 72;
            await TestSecurityIntersec(userOid);

            // The second check reuses the same variable; the first call has already completed, so
            // it is not affected.
            userOid = 585040;
            await TestSecurityIntersec(userOid);

        }

        /// <summary>
        /// Loads the user's READ access control ids, the first mv_nodes row through raw SQL, and
        /// the sections with and without the security intersection, so the two section sets can be
        /// compared for the same user.
        /// </summary>
        private async Task TestSecurityIntersec(int userOid)
        {

            // Collects the ids of the access controls that grant READ to userOid, keeping only
            // AccessControlID from each row and materialising them into a list.
            List<int> userAcids = await _brabeniaDbContext.mf_GetAccessControlsFromUserID(userOid, "READ").Select(e => e.AccessControlID) .ToListAsync();

            // top(1) limits the raw query to a single mv_nodes row.
            var theSql = @"select top(1) * from mv_nodes";
            FormattableString fs = @$"select top(1) * from mv_nodes";
            // GetQueryAsync runs theSql and maps each returned row to an MvNode, so xNodes holds
            // at most one node.
            List<MvNode> xNodes = await _brabeniaDbContext.GetQueryAsync<MvNode>(theSql);

            foreach (var nod in xNodes)
            {

            }

            // Loads every section with no security applied, as the baseline for comparison with
            // the filtered set below.
            List<MSection> sections = await _brabeniaDbContext.SsSections.ToListAsync();

            // Replaces the unfiltered section list with the set that ApplySecurityIntersec limits
            // to userOid.
            sections = await _brabeniaDbContext.SsSections.ApplySecurityIntersec(_brabeniaDbContext, userOid).ToListAsync();

            // Takes the public-user nodes visible to userOid and keeps only those with ActiveFull
            // equal to 1.
            List<MvNode> users = await _brabeniaDbContext.MvNodes
                                      .ApplySecurityIntersec(_brabeniaDbContext, userOid)
                                      .Where(n => n.TypeKey == "USER_PUBLIC" && n.ActiveFull == 1)
                                      .ToListAsync();

        }

    }
}
