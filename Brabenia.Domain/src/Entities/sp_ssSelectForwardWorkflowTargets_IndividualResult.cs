/*
 * Same fields as the forward target row, but iUserID is nullable, so a row can carry no user.
 */
namespace Brabenia.Domain.Entities;


public class sp_ssSelectForwardWorkflowTargets_IndividualResult
{
    public int? iUserID { get; set; }
    public string? vchrUserName { get; set; }
    public string? vchrSteps { get; set; }
    public string? vchrQueues { get; set; }
    public int iSequence { get; set; }
    public string? vchrStepName { get; set; }
}
