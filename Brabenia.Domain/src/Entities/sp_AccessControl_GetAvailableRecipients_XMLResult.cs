/*
 * Declares no members, so an instance holds no column values at all.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_AccessControl_GetAvailableRecipients_XMLResult
    {
    }
}
