namespace Brabenia.WebUI.Shared.Welcome;

/// <summary>
/// Title and subtitle of the welcome page.
/// </summary>
public class WelcomeInfoDto
{
    public string Title { get; set; }
    public string SubTitle { get; set; }
}
