/*
 * An empty class: it has no properties, so it carries no data.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_CreateProcessFromExpireKeyResult
    {
    }
}
