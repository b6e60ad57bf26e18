namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// The detail views of an item.
/// </summary>
public class ViewDetailVm
{
    public List<ViewDetailDto> ItemsView { get; set; } = new();
}
