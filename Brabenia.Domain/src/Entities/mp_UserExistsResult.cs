/*
 * IsActiveUser is bool?, so it can be true, false or null, and callers must handle null.
 */
namespace Brabenia.Domain.Entities;

public class mp_UserExistsResult
{
    public bool? IsActiveUser { get; set; }
}
