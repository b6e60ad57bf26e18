namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// Asks for the roles of node NodeOid whose types are listed in Types.
/// </summary>
public class RolesVm
{
    public int NodeOid { get; set; }
    public List<string> Types { get; set; }
}
