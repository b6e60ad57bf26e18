/*
 * Like the other forward target rows but without a step name; iUserID is nullable, iSequence is
 * not.
 */
namespace Brabenia.Domain.Entities;


public class sp_ssSelectForwardWorkflowTargets_NewResult
{
    public int? iUserID { get; set; }

    public string? vchrUserName { get; set; }

    public string? vchrSteps { get; set; }

    public string? vchrQueues { get; set; }

    public int iSequence { get; set; }
}
