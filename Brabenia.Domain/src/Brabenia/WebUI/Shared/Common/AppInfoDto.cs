using Brabenia.WebUI.Shared.TopBar;

namespace Brabenia.WebUI.Shared.Common;

/// <summary>
/// The system configuration together with the signed-in user.
/// </summary>
public class AppInfoDto
{
    public AppConfigurationInfo Config { get; set; }
    public UserInfoVm User { get; set; }
}
