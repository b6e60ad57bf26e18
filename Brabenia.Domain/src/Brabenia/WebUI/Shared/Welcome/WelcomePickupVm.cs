namespace Brabenia.WebUI.Shared.Welcome;

/// <summary>
/// The items the user can pick up again; empty by default.
/// </summary>
public class WelcomePickupVm
{
    public List<WelcomePickupDto> HomePickupDtos { get; set; } = new();
}
