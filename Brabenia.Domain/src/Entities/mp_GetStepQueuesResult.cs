/*
 * Holds a required QueueOid with nullable QueueAcid and UserOid, plus the user's name and key.
 */
namespace Brabenia.Domain.Entities;

public class mp_GetStepQueuesResult
{
    public int QueueOid { get; set; }

    public int? QueueAcid { get; set; }

    public int? UserOid { get; set; }

    public string UserName { get; set; }

    public string UserKey { get; set; }
}
