/*
 * Runs a global free-text search. Handle cleans the phrase, builds a SearchGlobalRq from the
 * query's category and paging criteria, and calls the repository. It then maps the returned nodes
 * to MNodeDto, each with a time-zone label. The repository result is a pair: its Key is used as
 * the total count and its Value holds the page's nodes.
 */
using AutoMapper;
using MediatR;
using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Requests;
using Brabenia.WebUI.Shared.ExploreDatabase;
using Brabenia.WebUI.Shared.Nodes;
using Brabenia.WebUI.Shared.SearchGlobal;

namespace Brabenia.Application.SearchGlobal.Queries
{
    public class GetSearchResultsQueryHandler : IRequestHandler<GetSearchResultsQuery, NodesVM>
    {
        private readonly ISearchGlobalRepository _searchGlobalRepository;
        /// <summary>
        /// Because this is static, every instance shares it. Each construction overwrites it with
        /// the system root's TIME_ZONE_INFO, or with "UTC" when that attribute is null.
        /// </summary>
        private static string? _utc { get; set; }
             

        public GetSearchResultsQueryHandler(IFeatureRepository featureRepository, ISearchGlobalRepository searchGlobalRepository)
        {
            _utc = featureRepository.SystemRoot.GetAttributeValue("TIME_ZONE_INFO") ?? "UTC";
            _searchGlobalRepository = searchGlobalRepository;
        }

        public async Task<NodesVM> Handle(GetSearchResultsQuery request, CancellationToken cancellationToken)
        {
            try
            {
                var phrase = FreeTextExpression.CleanInvalidExpresions(request.Phrase);
                SearchGlobalRq searchConditions = new(phrase)
                {
                    Category = SetCategory(request.Category),
                    OrderByColumn = request.Criteria.OrderBy.Column,
                    OrderByDirection = request.Criteria.OrderBy.Direction,
                    Page = request.Criteria.Page,
                    PageSize = request.Criteria.PageSize
                };


                var foundNodes = await _searchGlobalRepository.GetSearchGlobal(searchConditions);
                var foundNodesList = foundNodes.Value.ToList();
                return MapNodesToVm(foundNodesList, foundNodes.Key);
            }
            catch (Exception)
            {
                return MapNodesToVm(new List<Domain.Entities.MvNode>(), 0);
            }
        }

        private static NodesVM MapNodesToVm(List<Domain.Entities.MvNode> page, int totalItems)
        {
            // Totals of 6 or less are replaced by the page count. For example, a reported total of
            // 4 with 3 nodes on the page gives 3, while a total of 40 stays 40.
            totalItems = totalItems <= 6 ? page.Count() : totalItems;
            NodesVM vm = new NodesVM()
            {
                TotalItems = totalItems,
                Types = page.Select(n => new MNodeDto
                {
                    Oid = n.Oid,
                    Key = n.Key,
                    Name = n.Name,
                    Modified = n.Modified,
                    ModifiedTimeZone = Brabenia.WebUI.Shared.Common.MMTimeZone.GetTimeZone(n.Modified, _utc),
                    TypeName = n.TypeName,
                    TypeKey = n.TypeKey
                })
                .ToList()
            };
            return vm;
        }

        private string SetCategory(string category)
        {
            // A value that fails IsUseful, or that equals "All Categories" ignoring case, becomes
            // the "%" wildcard. Any other value passes through unchanged.
            return category.IsUseful() && !(category.ToLower() == "All Categories".ToLower()) ? category : "%";
        }
    }
}
