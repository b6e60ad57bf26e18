namespace Brabenia.WebUI.Shared.Welcome;

/// <summary>
/// Information shown on the welcome page.
/// </summary>
public class WelcomeSystemInfoVM
{
    public WelcomeInfoDto WelcomeInfo { get; set; }
}
