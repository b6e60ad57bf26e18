/*
 * One forward target row with a user, step name, step and queue strings, and a sequence number.
 */
namespace Brabenia.Domain.Entities;


public class sp_ssSelectForwardWorkflowTargetsResult
{
    /// <summary>
    /// iUserID is non-nullable here, unlike in the individual and new variants.
    /// </summary>
    public int iUserID { get; set; }
    public string? vchrUserName { get; set; }
    public string? vchrSteps { get; set; }
    public string? vchrStepName { get; set; }
    public string? vchrQueues { get; set; }
    public int iSequence { get; set; }
}
