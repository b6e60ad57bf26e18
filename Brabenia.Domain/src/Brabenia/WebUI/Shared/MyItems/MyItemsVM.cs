using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.WebUI.Shared.MyItems;

/// <summary>
/// A page of the user's items with the total count.
/// </summary>
public class MyItemsVM
{
    public int TotalItems { get; set; }
    public List<MNodeDto> Items { get; set; }
}
