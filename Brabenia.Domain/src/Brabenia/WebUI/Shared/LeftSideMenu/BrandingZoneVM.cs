namespace Brabenia.WebUI.Shared.LeftSideMenu;

/// <summary>
/// A branding zone of the menu.
/// </summary>
public class BrandingZoneVM
{
}
