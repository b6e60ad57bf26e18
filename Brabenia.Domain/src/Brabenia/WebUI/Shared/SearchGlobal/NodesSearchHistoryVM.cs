namespace Brabenia.WebUI.Shared.SearchGlobal;

/// <summary>
/// The user's past searches; null when there are none.
/// </summary>
public class NodesSearchHistoryVM
{
    public List<NodeSearchHistoryDto> SearchHistory { get; set; }
}
