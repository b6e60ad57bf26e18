namespace Brabenia.WebUI.Shared.Categories;

/// <summary>
/// The list of categories.
/// </summary>
public class CategoryVM
{
    public List<CategoryDto> Categories { get; set; }
}
