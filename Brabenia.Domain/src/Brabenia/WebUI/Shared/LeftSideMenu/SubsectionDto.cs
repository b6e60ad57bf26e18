namespace Brabenia.WebUI.Shared.LeftSideMenu;

/// <summary>
/// A sub-entry of a menu entry.
/// </summary>
public class SubsectionDto
{
    public string Icon { get; set; }
    public string Title { get; set; }
    public string Url { get; set; }
    public string Color { get; set; }
    public string GIcon { get; set; }
}
