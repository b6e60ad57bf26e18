namespace Brabenia.WebUI.Shared.Welcome;

/// <summary>
/// A shortcut tile of the welcome page.
/// </summary>
public class WelcomeShorcutsVm
{
    public string Color { get; set; }
    public string ColorTetxFooter { get; set; }
    public string Description { get; set; }
    public string Title { get; set; }
    public string Uri { get; set; }
}
