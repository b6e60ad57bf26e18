using Brabenia.WebUI.Shared.Common.Models;

namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// A list of views.
/// </summary>
public class ViewsVm
{
    public List<View> Views { get; set; } = new();
}
