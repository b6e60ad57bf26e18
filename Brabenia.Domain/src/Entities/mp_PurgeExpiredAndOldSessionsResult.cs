/*
 * Holds one session with its user: the ids, keys and user name, an int SessionActive that accepts
 * any integer, and created and modified times that default to DateTime.MinValue.
 */
namespace Brabenia.Domain.Entities;

public class mp_PurgeExpiredAndOldSessionsResult
{
    public int SessionOid { get; set; }
    public string SessionKey { get; set; }
    public int UserOid { get; set; }
    public string UserKey { get; set; }
    public string UserName { get; set; }
    public int SessionActive { get; set; }
    public DateTime SessionCreated { get; set; }
    public DateTime SessionModified { get; set; }
}
