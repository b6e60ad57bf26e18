/*
 * One queue row with its step and workflow, queue and queue type, user, sending user and creation
 * time.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectCurrentQueuesResult
{
    /// <summary>
    /// Only iStepID and iWorkflowID are non-nullable; every queue, user and time field may be null.
    /// </summary>
    public int iStepID { get; set; }
    public string? vchrStepName { get; set; }
    public string? vchrStepIconSRC { get; set; }
    public int iWorkflowID { get; set; }
    public string? vchrWorkflowName { get; set; }
    public int? iNID { get; set; }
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
