namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// A list of views.
/// </summary>
public class ViewsVm
{
}
