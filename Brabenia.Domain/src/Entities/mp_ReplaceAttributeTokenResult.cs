/*
 * Pairs an int NodeOid, which is 0 when unset, with a ValueContent string, which is null when
 * unset.
 */
namespace Brabenia.Domain.Entities;

public class mp_ReplaceAttributeTokenResult
{
    public int NodeOid { get; set; }
    public string ValueContent { get; set; }
}
