/*
 * Wraps a single key string, set and read as a property.
 */
namespace Brabenia.Domain.Common;

public class OneTimeKey
{
    public string Key
    {
        get;
        set;
    }
}
