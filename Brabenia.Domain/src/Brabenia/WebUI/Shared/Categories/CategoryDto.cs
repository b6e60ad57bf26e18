namespace Brabenia.WebUI.Shared.Categories;

/// <summary>
/// One category, as a key and a title.
/// </summary>
public class CategoryDto
{
    public string Key { get; set; }
    public string Title { get; set; }
}
