namespace Brabenia.WebUI.Shared.Authorization;

/// <summary>
/// Lists the defined permissions, None included, in the order of their values.
/// </summary>
public static class PermissionsProvider
{
    public static List<Permissions> GetAll()
    {
        return Enum.GetValues<Permissions>().ToList();
    }
}
