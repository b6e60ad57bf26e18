/*
 * Holds one left-menu entry built from a section. Subsections has no initialiser, so it is null
 * until set and readers must check it.
 */
namespace Brabenia.WebUI.Shared.LeftSideMenu;

/// <summary>
/// A menu entry built from a section.
/// </summary>
public class SectionMenuDto
{
    public string Key { get; set; }
    public string Title { get; set; }
    public string Url { get; set; }
    public string Color { get; set; }
    public string HoverColor { get; set; }
    public string Icon { get; set; }
    public string GIcon { get; set; }
    public bool IsItemSelected { get; set; }
    public List<SubsectionDto> Subsections { get; set; }
}
