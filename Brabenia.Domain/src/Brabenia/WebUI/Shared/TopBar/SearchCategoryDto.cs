namespace Brabenia.WebUI.Shared.TopBar;

/// <summary>
/// One search category, as shown text and value.
/// </summary>
public class SearchCategoryDto
{
    public string Text { get; set; }
    public string Value { get; set; }
}
