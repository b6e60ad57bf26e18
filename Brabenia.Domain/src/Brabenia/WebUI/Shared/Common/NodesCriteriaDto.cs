using Brabenia.Domain.Entities;

namespace Brabenia.WebUI.Shared.Common;

/// <summary>
/// Search, filter, ordering and paging criteria for a node list; Page starts at 1.
/// The defaults are those of TasksSearchCriteria.
/// </summary>
public class NodesCriteriaDto
{
    public string SearchToken { get; set; } = string.Empty;
    public string FilterBy { get; set; } = string.Empty;
    public Order OrderBy { get; set; }
    public int Page { get; set; } = 1;
    public int PageSize { get; set; } = 6;
    public bool ShowChildren { get; set; }
    public int Oid { get; set; }
}
