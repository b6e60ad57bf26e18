/*
 * Lists one backward workflow target with its step, queue, level and a user with name.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectBackwardWorkflowTargetsResult
{
    public int? iStepID { get; set; }
    public string vchrStepName { get; set; }
    public int? iQueueID { get; set; }
    public int? iLevel { get; set; }
    /// <summary>
    /// iUserID is non-nullable, while the step, queue and level ids may be null.
    /// </summary>
    public int iUserID { get; set; }
    public string vchrName { get; set; }
}
