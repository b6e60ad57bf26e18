/*
 * Holds a name and secret as plain settable properties for IBrabeniaCredentials.
 */
namespace Brabenia.Domain.Security;

public class BrabeniaCredentials : IBrabeniaCredentials
{
    public string Name { get; set; }
    public string Secret { get; set; }
}
