/*
 * Holds one past search, with its category given both as a key and as a display name.
 */
namespace Brabenia.WebUI.Shared.SearchGlobal;

/// <summary>
/// One past search.
/// </summary>
public class NodeSearchHistoryDto
{
    public string Key { get; set; }
    public int Oid { get; set; }
    public string Title { get; set; }
    public string CategoryKey { get; set; }
    public string CategoryName { get; set; }
}
