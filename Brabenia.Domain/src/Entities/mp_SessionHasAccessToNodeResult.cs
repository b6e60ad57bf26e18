/*
 * Holds HasAccessToNode as an int rather than a bool, and it defaults to 0.
 */
namespace Brabenia.Domain.Entities;

public class mp_SessionHasAccessToNodeResult
{
    public int HasAccessToNode { get; set; }
}
