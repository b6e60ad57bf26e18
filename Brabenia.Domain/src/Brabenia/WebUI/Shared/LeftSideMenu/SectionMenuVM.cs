namespace Brabenia.WebUI.Shared.LeftSideMenu;

/// <summary>
/// The entries of the left menu.
/// </summary>
public class SectionMenuVM
{
    public List<SectionMenuDto> SectionMenuDto { get; set; }
}
