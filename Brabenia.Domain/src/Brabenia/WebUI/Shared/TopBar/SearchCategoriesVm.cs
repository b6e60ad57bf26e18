namespace Brabenia.WebUI.Shared.TopBar;

/// <summary>
/// The categories a search can be limited to.
/// </summary>
public class SearchCategoriesVm
{
    public List<SearchCategoryDto> Categories { get; set; }
}
