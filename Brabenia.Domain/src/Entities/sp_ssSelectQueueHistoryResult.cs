/*
 * One queue history row with step and workflow ids, names, keys and icon, queue and queue type,
 * user, sending user and creation time.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectQueueHistoryResult
{
    public int iStepID { get; set; }
    public string? vchrStepName { get; set; }
    public string? vchrStepKey { get; set; }
    public string? vchrStepIconSRC { get; set; }
    public int iWorkflowID { get; set; }
    public string? vchrWorkflowName { get; set; }
    public string? vchrWorkflowKey { get; set; }
    /// <summary>
    /// Unlike the current queues row, this adds vchrStepKey, vchrWorkflowKey and iNIDActive; only
    /// iStepID and iWorkflowID are non-nullable.
    /// </summary>
    public int? iNID { get; set; }
    public int? iNIDActive { get; set; }
    public int? iQueueID { get; set; }
    public int? iQueueTypeID { get; set; }
    public string? vchrQueueName { get; set; }
    public string? vchrQueueIconSRC { get; set; }
    public int? iUserID { get; set; }
    public string? vchrUserName { get; set; }
    public int? iFromUserID { get; set; }
    public string? vchrFromUserName { get; set; }
    public DateTime? dtCreated { get; set; }
}
