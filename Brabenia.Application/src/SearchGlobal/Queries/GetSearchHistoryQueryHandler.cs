/*
 * Builds the current user's simple-search history. Handle reads the user's history nodes, sorts
 * them newest first, and turns each into a DTO whose category comes from GetCategory. GetCategory
 * resolves the node's SEARCH_CONTEXT attribute against the active, searchable types in SsTypes. A
 * missing context becomes "All Categories", the label that
 * GetSearchResultsQueryHandler.SetCategory maps to the "%" wildcard.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.WebUI.Shared.SearchGlobal;
using Brabenia.WebUI.Shared.TopBar;

namespace Brabenia.Application.SearchGlobal.Queries
{
    public class GetSearchHistoryQueryHandler : IRequestHandler<GetSearchHistoryQuery, NodesSearchHistoryVM>
    {
        const string _coAllCategories = "All Categories";        
        private readonly IBrabeniaDbContext _context;
        private readonly IMapper _mapper;
        private readonly ICurrentUser _currentUser;

        public GetSearchHistoryQueryHandler(IBrabeniaDbContext context, ICurrentUser currentUser, IMapper mapper)
        {
            _context = context;            
            _mapper = mapper;
            _currentUser = currentUser;
        }

        public async Task<NodesSearchHistoryVM> Handle(GetSearchHistoryQuery request, CancellationToken cancellationToken)
        {
            // The context's security flag is switched off before the node query and is not set
            // back in this handler.
            _context.UseSecurity = false;
            // Attributes are loaded because each entry's category is read from its SEARCH_CONTEXT
            // attribute below. A user without an Oid is passed as the type's default value.
            var searchSectionHistory = await _context.GetXPathNodesPageAsync(_currentUser.Oid.GetValueOrDefault(), "/SEARCH_HISTORY/SEARCH_SIMPLE", "T", "D", true, 0, 100, includeAtributes: true);

            if (searchSectionHistory.CurrentPage.Count() > 0)
            {
                var nodes = new List<NodeSearchHistoryDto>();
                var orderedPage = searchSectionHistory.CurrentPage.OrderByDescending(e => e.ModifiedUtc);
                foreach (var item in orderedPage)
                {
                    var categoryKey = item.GetAttributeValue("SEARCH_CONTEXT");
                    // This runs one SsTypes lookup for each entry whose context is not "All
                    // Categories".
                    var category = GetCategory(categoryKey);

                    NodeSearchHistoryDto Node = new NodeSearchHistoryDto
                    {
                        Key = item.SmartKey,
                        Oid = item.Oid,
                        Title = item.Name,
                        CategoryKey = category.Value,
                        CategoryName = category.Text
                    };
                    nodes.Add(Node);
                }

                return await Task.FromResult(new NodesSearchHistoryVM() { SearchHistory = nodes});
            }
            // With no history nodes the list is null rather than empty, so callers must check for
            // null.
            return new NodesSearchHistoryVM { SearchHistory = null };

        }
        private SearchCategoryDto GetCategory(string categoryKey)
        {
            // A null or empty context becomes "All Categories", which is then used as both Text
            // and Value without a database lookup.
            if (string.IsNullOrEmpty(categoryKey))
                categoryKey = _coAllCategories;

            string name = categoryKey;
            if (categoryKey != _coAllCategories)
            {
                var type = _context.SsTypes.Where(t => t.Active == 1 && t.SearchTarget == 1 && t.Key == categoryKey).FirstOrDefault();
                // If no active, searchable type has this key, Text is null while Value keeps the
                // key.
                name = type?.Name;
            }
            var category = new SearchCategoryDto
            {
                Text = name,
                Value = categoryKey
            };
            return category;
        }
    }
}
