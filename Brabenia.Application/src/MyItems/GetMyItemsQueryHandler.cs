/*
 * Loads the current user's items from the repository and reads the system root's time zone
 * attribute. It then turns each item into a node DTO that carries its modification time zone. When
 * criteria are given, the list is filtered by a search token, sorted and cut to one page.
 * TotalItems counts the items after the search but before paging. The time zone reaches the static
 * GetItemsData through the static _utc field, so Handle sets that field before calling it.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.MyItems;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.MyItems
{
    public class GetMyItemsQueryHandler : IRequestHandler<GetMyItemsQuery, MyItemsVM>
    {
        private readonly IBrabeniaDbContext _context;
        private readonly IMapper _mapper;
        private readonly ICurrentUser _currentUser;
        private readonly IMyItemsRepository _myItemsRepository;
        private static string _utc { get; set; }
        public GetMyItemsQueryHandler(IBrabeniaDbContext context, ICurrentUser currentUser, IMyItemsRepository myItemsRepository, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
            _currentUser = currentUser;
            _myItemsRepository = myItemsRepository;
        }
        public async Task<MyItemsVM> Handle(GetMyItemsQuery request, CancellationToken cancellationToken)
        {
            // A missing user oid becomes 0, and that value is still passed to the repository.
            int userOid = _currentUser.Oid ?? 0;
            var queryResult = await _myItemsRepository.GetMyItemsAsync(userOid);

            // Uses "UTC" when the attribute value is null; GetItemsData reads the result from _utc
            // for every node's ModifiedTimeZone.
            _utc = _myItemsRepository.SystemRoot.GetAttributeValue("TIME_ZONE_INFO", null) ?? "UTC";

            return await Task.FromResult(GetItemsData(queryResult, request.criteria));
        }
        private static MyItemsVM GetItemsData(List<MItem> queryResult, NodesCriteriaDto? criteria)
        {
            List<MNodeDto> items = new List<MNodeDto>();
            foreach (var node in queryResult)
                items.Add(new MNodeDto()
                {
                    Oid = node.Oid,
                    Key = node.Key,
                    Name = node.Name,
                    Modified = node.Modified,
                    ModifiedTimeZone = MMTimeZone.GetTimeZone(node.Modified, _utc),
                    TypeName = node.TypeName
                });

            // This count stays the full item count when there are no criteria or the search token
            // is blank.
            int cnt = items.Count;

            if (criteria != null)
            {
                // Whitespace-only tokens skip the search. Name and type match case-insensitively,
                // while the yyyy-MM-dd date text and the oid match the raw token; for example,
                // token "17" matches oid 1172.
                if (criteria.SearchToken.Trim() != "")
                {
                    /* Apply Search */
                    items = items.Where(t => t.Name.ToLower().Contains(criteria.SearchToken.ToLower()) ||
                                t.TypeName.ToLower().Contains(criteria.SearchToken.ToLower()) ||
                                t.Modified.ToString("yyyy-MM-dd").Contains(criteria.SearchToken) ||
                                t.Oid.ToString().Contains(criteria.SearchToken)
                                ).ToList();
                    cnt = items.Count;
                }

                /* Apply OrderBy */
                if (criteria.OrderBy.Column != null)
                {
                    // Column names compare case-insensitively. Any direction other than ASC, in
                    // any case, sorts descending. An unknown column leaves the order unchanged.
                    switch (criteria.OrderBy.Column.ToUpper())
                    {
                        case "NAME":
                            items = (criteria.OrderBy.Direction.ToUpper() == "ASC") ? items.OrderBy(o => o.Name).ToList() : items.OrderByDescending(o => o.Name).ToList();
                            break;
                        case "TYPE":
                            items = (criteria.OrderBy.Direction.ToUpper() == "ASC") ? items.OrderBy(o => o.TypeName).ToList() : items.OrderByDescending(o => o.TypeName).ToList();
                            break;
                        case "LASTUPDATE":
                            if (criteria.OrderBy.Direction.ToUpper() == "ASC")
                            {
                                items = items.OrderBy(o => o.Modified).ToList();
                            }
                            else
                            {
                                items = items.OrderByDescending(o => o.Modified).ToList();
                            }
                            break;
                        default:
                            break;
                    }
                }

                /* Min Page Size = 6 */
                if (criteria.PageSize < 6)
                {
                    // The minimum of 6 is written back onto the caller's criteria object. Paging
                    // then skips (Page - 1) * PageSize items; for example, page 3 with size 6
                    // skips 12 and takes the next 6.
                    criteria.PageSize = 6;
                }

                /* Apply Pager */
                items = items.Skip((criteria.Page - 1) * criteria.PageSize).Take(criteria.PageSize).ToList();
            }

            // Items holds only the current page, while TotalItems keeps the count from before
            // paging.
            var vm = new MyItemsVM()
            {
                TotalItems = cnt,
                Items = items
            };
            return vm;
        }
    }
}
